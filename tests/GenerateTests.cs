/*
 * Runs the editor's own code inside the test process and checks where generated ratings end up:
 * attributes.nv2, the file named in the settings, log.txt and the lines of RatingsBox. Each test
 * calls Start, which writes settings and a player record into a new folder and loads them. It then
 * fills the input fields and presses the panel's single button through Generate, or calls save_nv2
 * directly. The Answer helper closes the file dialog that save_nv2 opens, either by choosing a
 * file or by cancelling.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static tests.Editor;
using static overall_editor_9.overall_editor_9;

namespace tests
{
    public class GenerateTests : EditorTest
    {
        /// <summary>
        /// This is the birth year of the default Player record, 1 January 25 years ago, which the
        /// log prints in parentheses after the name.
        /// </summary>
        static readonly int Year = DateTime.Today.Year - 25;

        [Fact]
        public void Skater_ratings_go_to_attributes_the_open_file_the_log_and_the_list()
        {
            // The settings name player.nv2 as the open file, so the generated record must reach
            // that file as well as attributes.nv2.
            Start(Ini(file: "player.nv2"), Player(1), "player.nv2");
            Generate(82, goals: 40, assists: 50, penalty: 20, faceoffs: 55);

            // Player(1) gives 43 fixed lines plus 25 skater keys, so 68 lines means no line was
            // added or dropped.
            var record = Read("attributes.nv2");
            Assert.Equal(68, record.Length);
            Assert.Equal(record, Read("player.nv2"));
            // The first 42 lines run from the header through the KEY=0 after the weight. They must
            // come back exactly as read, and only the rating lines after them may change.
            Assert.Equal(Player(1).Take(42), record.Take(42));
            Assert.Equal("OVER=0", record[42]);
            // 90 points in a full season give a base of 91; the faceoff rating 85 averages with it.
            Assert.Equal(88, Rating(record, "FACE"));
            var log = Read("log.txt");
            // The record's 72 inches (182.88 cm) and 198 pounds (about 89.8 kg) are expected as
            // 183 and 89 in the log's fourth line.
            Assert.Equal("Ivan Ivanov (" + Year + ") - 183 sm; 89 kg", log[3]);
            Assert.Contains("Faceoffs: 88", log);
            string overall = log.Single(l => l.StartsWith("Overal: "));
            // The box's third and fourth lines must hold the log's overall line and then the speed
            // written to the file.
            Assert.Equal(new[] { overall, "Speed: " + Rating(record, "SPEE") }, RatingsBox.Lines.Skip(2).Take(2));
            Assert.Contains("Faceoffs: 88", RatingsBox.Lines);
        }

        [Fact]
        public void Goalkeeper_ratings_come_from_the_league_and_the_save_percentage()
        {
            Start(Ini(league: "khl", file: "goalie.nv2"), Player(5), "goalie.nv2");
            // Player(5) gives 43 fixed lines plus 22 goalkeeper keys.
            Assert.Equal(65, Read("goalie.nv2").Length);
            Generate(40, saves: 90);

            var record = Read("attributes.nv2");
            Assert.Equal(65, record.Length);
            Assert.Equal(record, Read("goalie.nv2"));
            // The KHL base 86 loses 2 at 90 percent: intensity and passing take it as it is,
            // toughness averages it with the save percentage.
            Assert.Equal(84, Rating(record, "INTE"));
            Assert.Equal(84, Rating(record, "PASS"));
            Assert.Equal(87, Rating(record, "TOUG"));
            // 6 ft 0 in is the height value 84, which the low glove averages with the base.
            Assert.Equal(84, Rating(record, "GSL_"));
            // Index 57 is 43 plus the position of STYL in the goalkeeper keys. These five keys
            // carry fixed values in the input and must pass through unchanged.
            Assert.Equal(new[] { "STYL=2", "POSI=2", "FLOP=0", "CONS=2", "PADL=0" }, record.Skip(57).Take(5));
            // FIGH is the last of the 22 goalkeeper keys, so it sits at index 64 and keeps its 0.
            Assert.Equal("FIGH=0", record[64]);
            var log = Read("log.txt");
            // The fifth log line names the goalkeeper's style, and the ratings box must open with
            // that same line.
            Assert.Equal("Butterfly (goalkeeper)", log[4]);
            Assert.Contains("Intensity: 84", log);
            Assert.Equal(new[] { "Butterfly (goalkeeper)", log.Single(l => l.StartsWith("Overal: ")), "Speed: " + Rating(record, "SPEE") }, RatingsBox.Lines.Take(3));
        }

        [Fact]
        public void Save_as_writes_the_record_to_the_chosen_file_too_and_nothing_when_cancelled()
        {
            // Logging is off, so cancelling the dialog must leave no file in the folder beyond the
            // three that Start wrote.
            Start(Ini(log: "no"), Player(2));
            mfield.Value = 82;
            gfield.Value = 30;
            // A null name makes Answer press the dialog's cancel button.
            Answer("Save file as", null, () => save_nv2(null));
            Assert.Equal(new[] { "attributes.nv2", "badge.ico", "nastroyki.ini" }, Directory.GetFiles(Folder).Select(System.IO.Path.GetFileName).OrderBy(n => n));
            Assert.Equal("attributes.nv2", nv2_file);
            string chosen = Editor.Path("saved.nv2");
            // A full path in the folder goes into the dialog's active control before Answer
            // presses accept.
            Answer("Save file as", chosen, () => save_nv2(null));
            Assert.Equal(Read("attributes.nv2"), Read("saved.nv2"));
            Assert.Equal(68, Read("saved.nv2").Length);
            // The overall rating, held in the field o and cast to an integer, must also appear in
            // the box after saving.
            Assert.Contains("Overal: " + (int)o, RatingsBox.Lines);
        }
    }
}
