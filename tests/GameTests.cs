/*
 * Tests drive Player through its static entry points and check what it writes to the console. Each
 * test calls Run, which resets the shared static state and replays lines through Main. It then
 * keeps going with Player.Line, Click and Pass on the same output writer and scene. Answer turns a
 * question number into the name of the right or a wrong button by reading Player.Key.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
    StringWriter output = new StringWriter();

    // Starts the player in howto with its static state set back, then plays the given lines as its standard input.
    string Run(params string[] lines) {
        // Time.time and sorular.soruID are static, so they would keep values from earlier tests if
        // they were not set back here.
        Time.time = 0;
        sorular.soruID = 1;
        Console.SetOut(output);
        Console.SetIn(new StringReader(string.Join("\n", lines)));
        Player.Main();
        return output.ToString();
    }

    static string Answer(int question, bool right) {
        var key = Player.Key[question - 1];
        // A wrong answer picks the next button and wraps from 4 to 1. For key 4, 4 % 4 + 1 gives
        // buton1; for key 2 it gives buton3.
        return "buton" + (right ? key : key % 4 + 1);
    }

    static Skor Score() => GameObject.Find("skortut").GetComponent<Skor>();

    [Fact]
    public void PlayButtonHoversWhilePressedAndLoadsTheQuizAfterOneSecond() {
        Run();
        Player.Click(GameObject.Find("play"));
        Assert.EndsWith("play: hover\nplay: normal\n", output.ToString());
        // After 0.9 seconds the quiz scene is not yet built; 0.2 seconds more brings it in.
        Player.Pass(0.9f);
        Assert.Null(GameObject.Find("Sorular"));
        Player.Pass(0.2f);
        Assert.NotNull(GameObject.Find("Sorular"));
    }

    [Fact]
    public void RightAnswerScoresWrongDoesNotAndBothMoveOn() {
        Assert.Contains("Scene: oyun\nSoru: 1 / 10\n", Run("play"));
        Player.Line(Answer(1, true));
        Assert.Contains("Soru: 2 / 10\n", output.ToString());
        Assert.Equal(1, Score().skorum);
        Player.Line(Answer(2, false));
        Assert.Contains("Soru: 3 / 10\n", output.ToString());
        Assert.Equal(1, Score().skorum);
    }

    [Fact]
    public void ClockCountsDownAndShowsTheResultAtZero() {
        Assert.Contains("Kalan Zaman: 60 sn.\n", Run("play", Answer(1, true)));
        // One second takes the clock from 60 to 59, and 59 more bring it to 0, where the result
        // lines appear.
        Player.Line("1");
        Assert.EndsWith("Kalan Zaman: 59 sn.\n", output.ToString());
        Player.Line("59");
        Assert.EndsWith("1 Soru\n9 Soru\nSoru: 2 / 10\nKalan Zaman: 0 sn.\n", output.ToString());
    }

    [Fact]
    public void AnsweringAllTenShowsTheResultAndEndsTheQuiz() {
        // Questions 1 to 7 are answered right and 8 to 10 wrong, so the result reads 7 and 3.
        Run(Enumerable.Range(1, 10).Select(q => Answer(q, q <= 7)).Prepend("play").ToArray());
        var result = "7 Soru\n3 Soru\nSoru: 10 / 10\n";
        Assert.Contains(result, output.ToString());
        // An eleventh click still prints the button sprites, but the result and the score of 7
        // stay the same.
        Player.Line(Answer(1, true));
        Assert.Contains("buton2: normal\n" + result, output.ToString());
        Assert.Equal(7, Score().skorum);
    }

    [Fact]
    public void RestartLoadsHowtoAndStartsTheNextQuizAtQuestionOne() {
        Assert.EndsWith("Scene: howto\n", Run("play", Answer(1, true), Answer(2, true), "restart"));
        // The second round must start at question one with a full clock, and one right answer must
        // give a score of 1.
        Player.Line("play");
        Assert.EndsWith("Soru: 1 / 10\nKalan Zaman: 60 sn.\n", output.ToString());
        Player.Line(Answer(1, true));
        Assert.Equal(1, Score().skorum);
    }
}
