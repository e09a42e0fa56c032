/*
 * Tests the word game through the example's scene, pressing keys as a player would and checking
 * the slots, hearts, guessed list and console log. Each test gets a fresh scene and log, so play
 * starts from a newly dealt word with three hearts.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

//Each test plays the game through the example's scene, as a player would.
public class PrimaryScriptTests
{
    Scene scene = new Scene();
    StringWriter log = new StringWriter();

    public PrimaryScriptTests()
    {
        // The redirect comes before Start so the script's Debug.Log lines, which go to the
        // console, land in the log the tests read.
        Console.SetOut(log);
        scene.Start();
    }

    string[] Slots() => scene.game.selectedLettersText.Select(t => t.text).ToArray();
    bool[] Hearts() => new[] { scene.game.heart1.activeSelf, scene.game.heart2.activeSelf, scene.game.heart3.activeSelf };

    [Fact]
    public void StartDealsAWordAndLaysItsLettersOnTheButtons()
    {
        string word = scene.game.gameWord;
        string[] words = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Assets", "WordList.txt"));
        Assert.Contains(word, words);
        // The buttons show the word's letters in the order 4, 3, 1, 2, 0, so for a word ABCDE they
        // read E D B C A.
        Assert.Equal(new[] { word[4], word[3], word[1], word[2], word[0] }.Select(c => c.ToString()), scene.game.pickableButtonsText.Select(t => t.text));
        Assert.All(Slots(), slot => Assert.Equal("_", slot));
    }

    [Fact]
    public void LetterPressFillsTheNextEmptySlotUntilAllAreFull()
    {
        string[] buttons = scene.game.pickableButtonsText.Select(t => t.text).ToArray();
        scene.Press("3");
        scene.Press("1");
        Assert.Equal(new[] { buttons[2], buttons[0], "_", "_", "_" }, Slots());
        scene.Press("5");
        scene.Press("5");
        scene.Press("2");
        string[] full = Slots();
        // The sixth press finds no empty slot and leaves the slots as they were.
        scene.Press("4");
        Assert.Equal(new[] { buttons[2], buttons[0], buttons[4], buttons[4], buttons[1] }, full);
        Assert.Equal(full, Slots());
    }

    [Fact]
    public void CheckWithTheRightWordAddsItToTheGuessedListAndDealsANewWord()
    {
        string word = scene.game.gameWord;
        // By that layout, buttons 5, 3, 4, 2 and 1 hold word[0] through word[4], so this order
        // spells the word.
        foreach (string key in new[] { "5", "3", "4", "2", "1" })
            scene.Press(key);
        scene.Press("check");

        Assert.Equal(word + ", ", scene.game.guessedWordList.text);
        // The newly dealt word is logged right after Correct!.
        Assert.EndsWith("Correct!" + Environment.NewLine + scene.game.gameWord + Environment.NewLine, log.ToString());
        Assert.All(Slots(), slot => Assert.Equal("_", slot));
        Assert.Equal(3, scene.game.lives);
        Assert.Equal(new[] { true, true, true }, Hearts());
    }

    [Fact]
    public void EachMissTakesTheRightmostHeartUntilTheLoss()
    {
        for (int i = 0; i < 5; i++)
            scene.Press("1");
        scene.Press("check");
        Assert.Contains("Incorrect!", log.ToString());
        Assert.All(Slots(), slot => Assert.Equal("_", slot));
        Assert.Equal(new[] { true, true, false }, Hearts());
        Assert.Equal(2, scene.game.lives);

        // A check with only one slot filled still counts as a miss, and so does one with every
        // slot empty; the third miss ends the game and leaves the guessed list empty.
        scene.Press("2");
        scene.Press("check");
        Assert.All(Slots(), slot => Assert.Equal("_", slot));
        Assert.Equal(new[] { true, false, false }, Hearts());
        Assert.DoesNotContain("You lost", log.ToString());

        scene.Press("check");
        Assert.Equal(new[] { false, false, false }, Hearts());
        Assert.Equal(0, scene.game.lives);
        Assert.Contains("You lost dumbass!", log.ToString());
        Assert.Equal("", scene.game.guessedWordList.text);
    }

    [Fact]
    public void ClearResetsAllSlots()
    {
        scene.Press("4");
        scene.Press("2");
        scene.Press("clear");
        Assert.All(Slots(), slot => Assert.Equal("_", slot));
    }
}
