/*
 * Drives the Android sample app through DroidHost's text command loop and checks what it writes to
 * the console. Each test builds a script of commands such as type, check, click, views and back.
 * Run feeds the script to the host as one reader and captures all console output for the
 * assertions. The expected strings cover ad caching and display, points earned, toasts, and the
 * offerwall's coin answers.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Droid.Tests
{
    // Each test types its commands into the host, which starts the launcher, as a user would.
    public class DroidTests
    {
        /// <summary>
        /// Debug log lines in the output start with "D/" followed by this tag.
        /// </summary>
        const string Log = "PokktXamarinSample: ";

        /// <summary>
        /// Console.SetOut redirects the whole process and is not restored afterwards; tests within
        /// one xUnit class run one at a time.
        /// </summary>
        static string Run(params string[] commands)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The three back commands are appended after every script, so the host's input always
            // ends by backing out of open screens.
            DroidHost.Program.Run(new StringReader(string.Join("\n", commands) + "\nback\nback\nback\n"));
            return output.ToString();
        }

        /// <summary>
        /// The common prefix types the screen name, ticks the rewarded box and opens the video
        /// screen.
        /// </summary>
        static string[] Rewarded(string screen, params string[] commands) =>
            new[] { "type edt_screen_name " + screen, "check chbox_rewarded", "click btn_video" }.Concat(commands).ToArray();

        [Fact]
        public void RewardedVideoAndInterstitialEarnPointsOnceCached()
        {
            var output = Run(Rewarded("home", "click btnStartVideoCaching", "click btnPlayVideoWithIncent",
                "click btnStartInterstitialCaching", "click btnInterstitialWithIncent", "views"));
            // Two cached incentivised ads, at 5 points each, add up to 10 earned points.
            Assert.Contains("btnPlayVideoWithIncent: Button \"Show Incent Ad To Earn 5 (Cached)\"", output);
            Assert.Contains("btnInterstitialWithIncent: Button \"Show Incent Ad To Earn 5 (Cached)\"", output);
            Assert.Contains("AdClosedEvent: INTERSTITIAL ad, screen home, rewarded", output);
            Assert.Contains("txt_points_earned: TextView \"Points earned: 10\"", output);
        }

        [Fact]
        public void NonRewardedAdsPlayWithoutPoints()
        {
            var output = Run("type edt_screen_name lobby", "click btn_video", "click btnStartVideoCaching", "click btnPlayVideoWithoutIncent",
                "click btnStartInterstitialCaching", "click btnInterstitialWithoutIncent", "views");
            Assert.Contains("btnInterstitialWithoutIncent: Button \"Show Non Incent Ad To Earn 0.0 (Cached)\"", output);
            Assert.Contains("AdCompletedEvent: VIDEO ad, screen lobby", output);
            Assert.Contains("AdClosedEvent: INTERSTITIAL ad, screen lobby", output);
            Assert.DoesNotContain("AdGratifiedEvent", output);
        }

        [Fact]
        public void PlayWithoutCachingSaysNotAvailable()
        {
            var output = Run(Rewarded("uncached", "click btnPlayVideoWithIncent", "click btnInterstitialWithIncent"));
            // Splitting on the toast text gives one more piece than there are matches. Two toasts
            // give 3 pieces, so the count is 2.
            Assert.Equal(2, output.Split(new[] { "Toast: Ad not available " }, StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain("AdDisplayedEvent", output);
        }

        [Fact]
        public void CachedAdIsShownOnlyOnce()
        {
            // One caching run serves only the first play. The second play gets the toast, and the
            // points stay at 5.
            var output = Run(Rewarded("once", "click btnStartVideoCaching", "click btnPlayVideoWithIncent", "click btnPlayVideoWithIncent", "views"));
            Assert.Contains("Toast: Ad not available ", output);
            Assert.Contains("Points earned: 5\"", output);
        }

        [Fact]
        public void CachingWithoutScreenNameFailsAndResetsButtons()
        {
            // No screen name is typed, so caching is expected to fail.
            var output = Run("click btn_video", "click btnStartVideoCaching", "views");
            Assert.Contains("AdCachingFailedEvent: Invalid screen name", output);
            Assert.Contains("btnStartVideoCaching: Button \"Start Video Caching\"", output);
            // The trailing newline pins the exact end of the label text.
            Assert.Contains("btnPlayVideoWithoutIncent: Button \"Show Non-Incent Video (Without Caching))\"\n", output);
        }

        [Fact]
        public void OfferwallAnswersCoins()
        {
            // The first offerwall is left with back, and only the second is answered with
            // btn_reward. Assert.Single requires exactly one "Offerwall closed" line.
            var output = Run("click btn_offerwall", "back", "click btn_offerwall", "click btn_reward");
            // The newline makes the match exact, so "100" would not count.
            Assert.Contains("D/" + Log + "10\n", output);
            Assert.Single(output.Split('\n'), line => line == "D/" + Log + "Offerwall closed");
        }

        [Fact]
        public void RewardValueSetsTheOfferwallCoins()
        {
            // Setting the value twice, with views after each, checks that the second value
            // replaces the first.
            var output = Run("click btn_offerwall", "type edt_points 25", "click btn_set_reward_val", "views",
                "type edt_points 40", "click btn_set_reward_val", "views");
            Assert.Contains("D/" + Log + "25\n", output);
            // Only the "T" that starts the transaction ID is checked, not the rest of it.
            Assert.Contains("txt_points_earned: TextView \"Points earned: 25 and transaction ID:T", output);
            Assert.Contains("txt_points_earned: TextView \"Points earned: 40 and transaction ID:T", output);
        }

        [Theory]
        [InlineData("type edt_points", "Toast: Please enter points")]
        [InlineData("type edt_points abc", "Toast: Please enter valid points")]
        public void RewardValueMustBeGiven(string typing, string toast)
        {
            var output = Run("click btn_offerwall", typing, "click btn_set_reward_val");
            Assert.Contains(toast, output);
            // Invalid input must leave the offerwall open.
            Assert.DoesNotContain("Offerwall closed", output);
        }

        [Fact]
        public void PendingCoinsAreAnswered()
        {
            var output = Run("click btn_offerwall", "click btn_get_pending");
            // With no coins pending, the query logs a plain message.
            Assert.Contains("D/" + Log + "No pending coins", output);
        }
    }
}
