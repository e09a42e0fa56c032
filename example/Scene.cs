using System;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

//Does Unity's part: builds the objects the scene holds, starts the script and routes the player's presses to it.
public class Scene
{
    public PrimaryScript game = new PrimaryScript();
    GameObject[] letterButtons = new GameObject[5];

    public Scene()
    {
        for (int i = 0; i < 5; i++)
        {
            // Index i holds the button a press of key i + 1 selects.
            letterButtons[i] = new GameObject("LetterButton" + (i + 1));           //The names OnLetterButtonClick switches on.
            game.pickableButtonsText[i] = new TMP_Text();
            game.selectedLettersText[i] = new TMP_Text();
        }
        game.guessedWordList = new TMP_Text();
        game.heart1 = new GameObject("Heart1");
        game.heart2 = new GameObject("Heart2");
        game.heart3 = new GameObject("Heart3");
        // The word list must sit under Assets beside the built program, or ReadAllText throws
        // before the game starts.
        game.WordList = new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", "WordList.txt")));
        // Set here so that Press always finds an event system to select through.
        EventSystem.current = new EventSystem();
    }

    //Unity calls Start by its name.
    public void Start()
    {
        // Only a non-public instance Start is found; if it is renamed or made public, GetMethod
        // gives null and Invoke throws.
        typeof(PrimaryScript).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(game, null);
    }

    //1 to 5 presses that letter button, check and clear press those buttons.
    public void Press(string key)
    {
        // Any other input matches no case and does nothing.
        switch (key)
        {
            case "1": case "2": case "3": case "4": case "5":
                // Key "1" gives index 0 and "5" gives index 4.
                EventSystem.current.SetSelectedGameObject(letterButtons[key[0] - '1']);     //Unity selects the pressed button, then calls its handler.
                game.OnLetterButtonClick();
                break;
            case "check":
                game.OnCheckButtonClick();
                break;
            case "clear":
                game.OnClearButtonClick();
                break;
        }
    }

    //What the screen shows.
    public string Screen()
    {
        // A heart counts only while its object is active.
        int hearts = new[] { game.heart1, game.heart2, game.heart3 }.Count(heart => heart.activeSelf);
        return "Buttons: " + string.Join(" ", game.pickableButtonsText.Select(t => t.text))
            + " | Slots: " + string.Join(" ", game.selectedLettersText.Select(t => t.text))
            + " | Hearts: " + hearts
            + " | Guessed: " + game.guessedWordList.text;
    }
}
