/*
 * Tests that start the editor from generated settings and a player record and then check what it
 * shows: profile and statistics labels, birthdate and age, and the settings window's selections.
 * Each check first calls Start, then reads the result, so a later Start replaces what the earlier
 * checks saw.
 */
using System;
using System.Linq;
using Xunit;
using static tests.Editor;
using static overall_editor_9.overall_editor_9;

namespace tests
{
    public class StartTests : EditorTest
    {
        /// <summary>
        /// The default player is expected to be born on January 1 of this year, so the test expects
        /// "Age: 25".
        /// </summary>
        static readonly int Year = DateTime.Today.Year - 25;

        [Fact]
        public void Editor_shows_the_profile_and_the_statistics_fields_of_the_position()
        {
            Start(Ini(), Player(1));
            var labels = Labels();
            Assert.Equal(new[] { " ", "Ivan Ivanov", "Number: 17", "Position: Centre forward", "Height: 183 sm", "Weight: 89 kg" }, labels.Take(6));
            Assert.Equal("Birthdate: January 1, " + Year, labels[6]);
            Assert.Equal(new[] { "Age: 25", "Games played: ", "Goals: ", "Assists: ", "Penalty in minutes: ", "Faceoffs won percentage: " }, labels.Skip(7));
            Assert.Equal("Overall Editor 9   by Ivan Petrov", MainForm().Text);

            // Position 4 shows a different statistics list from position 1, so the labels depend
            // on the position as well as the language.
            Start(Ini(lang: "russian", units: "english"), Player(4));
            Assert.Equal(new[] { " ", "Ivan Ivanov", "Номер: 17", "Амплуа: Защитник", "Рост: 6’0\" фут", "Вес: 198 фунт" }, Labels().Take(6));
            Assert.StartsWith("Дата рождения: ", Labels()[6]);
            Assert.Equal(new[] { "Возраст: 25", "Количество проведенных игр: ", "Количество забитых голов: ", "Количество отданных передач: ",
                "Показатель полезности (+/-):", "Количество штрафных минут: " }, Labels().Skip(7));
        }

        [Fact]
        public void Birth_date_and_age_come_from_the_day_count()
        {
            var today = DateTime.Today;
            // An age of 0 means that case checks only the birthdate. The birthday exactly 25 years
            // ago gives 25, and the day after gives 24 because that birthday has not come yet.
            foreach (var (born, age) in new[] { (today.AddYears(-25), 25), (today.AddYears(-25).AddDays(1), 24), (new DateTime(1991, 5, 31), 0),
                (new DateTime(1990, 11, 30), 0), (new DateTime(1989, 12, 31), 0), (new DateTime(1988, 1, 1), 0), (new DateTime(1988, 2, 29), 0) })
            {
                Start(Ini(), Player(1, born: born));
                Assert.Equal("Birthdate: " + born.ToString("MMMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture), Labels()[6]);
                if (age > 0) Assert.Equal("Age: " + age, Labels()[7]);
            }
        }

        [Fact]
        public void Settings_window_opens_on_the_loaded_values()
        {
            // Non-default choices are expected at index 1, and the league value "ahl" appears as
            // the item "AHL".
            Start(Ini(log: "no", units: "english", league: "ahl", settings: "yes"), Player(1));
            Assert.Equal("Settings Overal Editor 9", MainForm().Text);
            Assert.Equal(1, langnast.SelectedIndex);
            Assert.Equal(1, lognast.SelectedIndex);
            Assert.Equal(1, sinast.SelectedIndex);
            Assert.Equal("AHL", leagnast.SelectedItem);
        }

        static System.Windows.Forms.Form MainForm() => FormsABC.FormsABC.MainForm;
    }
}
