/*
 * Checks the rating rules through the editor's public fields after each Generate call. The field
 * style holds the production projected to the league's season, and the field a holds the base
 * rating drawn from it. The tests also cover plus-minus for defenders, the faceoff rule, the 50 to
 * 99 bounds, the log settings and the default file. Every Start uses a new folder and resets the
 * program's static fields, so each case inside a loop begins fresh.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static tests.Editor;
using static overall_editor_9.overall_editor_9;

namespace tests
{
    public class RulesTests : EditorTest
    {
        /// <summary>
        /// These are the 21 skater keys that Player writes as 70. The four keys written as fixed 0
        /// are left out.
        /// </summary>
        static readonly string[] SkaterRatings = "SPEE AGIL ENDU HERO PASS POTE AGGR ACCE BALA SPOW SACC DEKG PUCK FACE CHKG TOUG INJU PENA PRES WPOW WACC".Split(' ');

        [Theory]
        [InlineData("nhl", 41, 40, 80, 89)]   // 40 points in 41 of 82 games
        [InlineData("chl", 38, 20, 10, 72)]   // 76 games, then a quarter
        [InlineData("fin", 30, 30, 60, 83)]   // 60 games, and a malus of 1
        [InlineData("nhl", 82, 0, 0, 68)]     // no points: the table's lowest base
        public void Production_is_projected_to_the_league_season(string league, int games, int points, double projected, int baseRating)
        {
            Start(Ini(league: league), Player(2));
            // The points are split into goals and assists whose sum is always the total, so 41
            // points would give 20 and 21.
            Generate(games, goals: points / 2, assists: points - points / 2);
            Assert.Equal(projected, style, 6);
            Assert.Equal(baseRating, a);
        }

        [Fact]
        public void Defender_base_moves_one_point_for_each_started_eight_of_plus_minus()
        {
            foreach (var (plusMinus, change) in new[] { (0, 0), (20, 3), (1, 1), (-9, -2) })
            {
                Start(Ini(), Player(4));
                Generate(82, goals: 20, assists: 20, plusMinus: plusMinus);
                // 40 points over 82 games give the base 79, and plus-minus counts each started
                // eight. For example, +20 is 2.5 eights and gives +3, while −9 gives −2.
                Assert.Equal(79 + change, a);
            }
        }

        [Fact]
        public void Only_a_centre_uses_the_faceoff_percentage()
        {
            Start(Ini(), Player(1));
            Generate(82, goals: 5, assists: 5, faceoffs: 60);
            // 10 points give 72. A centre's 60 percent of faceoffs is rated 90, and the two are
            // averaged to 81.
            Assert.Equal((90 + 72) / 2, Rating(Read("attributes.nv2"), "FACE"));

            Start(Ini(), Player(3));
            Generate(82, goals: 5, assists: 5);
            // A winger's faceoff percentage is not used, and 50 takes its place in the average.
            Assert.Equal((50 + 72) / 2, Rating(Read("attributes.nv2"), "FACE"));
        }

        [Fact]
        public void Skater_ratings_stay_within_50_and_99()
        {
            Start(Ini(), Player(1));
            // Large statistics in every field must push at least one rating to the cap of 99.
            Generate(82, goals: 90, assists: 90, penalty: 300, faceoffs: 99);
            var high = SkaterRatings.Select(k => Rating(Read("attributes.nv2"), k)).ToArray();
            Assert.Equal(99, high.Max());

            // A small league, one point, 54 inches and 290 pounds must pull at least one rating
            // down to the floor of 50.
            Start(Ini(league: "brit"), Player(1, "HEIG=54", "WEIG=290"));
            Generate(82, assists: 1);
            var low = SkaterRatings.Select(k => Rating(Read("attributes.nv2"), k)).ToArray();
            Assert.Equal(50, low.Min());
            Assert.All(high.Concat(low), r => Assert.InRange(r, 50, 99));
        }

        [Fact]
        public void Log_follows_the_settings()
        {
            Start(Ini(log: "no"), Player(1));
            Generate(82, goals: 10);
            Assert.True(File.Exists(Editor.Path("attributes.nv2")));
            Assert.False(File.Exists(Editor.Path("log.txt")));

            Start(Ini(units: "english"), Player(1));
            Generate(82, goals: 10);
            // English units log height as feet and inches, so 72 inches is 6’0", and weight as
            // pounds.
            Assert.Equal("Ivan Ivanov (" + (DateTime.Today.Year - 25) + ") - 6’0\" ft; 198 lbs", Read("log.txt")[3]);
        }

        [Fact]
        public void An_empty_file_name_opens_attributes()
        {
            // Start still writes the goalkeeper to attributes.nv2. The empty name must lead to
            // that file, and x_open must be 1.
            Start(Ini(file: ""), Player(5));
            Assert.Equal(1, x_open);
            Assert.Contains("Position: Goalkeeper", Labels());
        }
    }
}
