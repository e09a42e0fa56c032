using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Runs a five-letter unscramble round: the word's letters are shown on five buttons out of order,
/// and the player fills five slots and checks the result against the word.
/// </summary>
public class PrimaryScript : MonoBehaviour
{
    /// <summary>
    /// The code indexes both arrays at 0 to 4, so each needs at least five entries. Values set in
    /// the Inspector replace this initializer.
    /// </summary>
    public TMP_Text[] pickableButtonsText = new TMP_Text[5];
    public TMP_Text[] selectedLettersText = new TMP_Text[5];


    public TextAsset WordList;
    string[] words;

    public string gameWord;

    public string guess;
    public TMP_Text guessedWordList;

    char[] gameWordCharacters;

    /// <summary>
    /// This is decremented only while a heart is still active, so it should start equal to the
    /// number of active hearts.
    /// </summary>
    public int lives = 3;
    public GameObject heart1;
    public GameObject heart2;
    public GameObject heart3;

    public GameObject hintTextBox;

    bool isCorrect;

    void Start()
    {
        SetupWord();
        // This needs WordList to be assigned, because otherwise SetupWord never fills
        // gameWordCharacters.
        Debug.Log(gameWordCharacters[1]);
    }
    void Update()
    {
    }
    public void SetupWord()
    {
        if (WordList != null)
        {
            // Each entry keeps any '\r' from Windows line endings, and a trailing newline adds an
            // empty last entry. The Substring(0, 5) calls in OnCheckButtonClick cut such extras
            // off.
            words = WordList.text.Split('\n');
            NewWord();
        }
    }
    public void NewWord()
    {
        gameWord = words[Random.Range(0, 19)];
        Debug.Log(gameWord);

        gameWordCharacters = gameWord.ToCharArray();
        ClearSelection();

        //Sets the contents of the pickable buttons.
        pickableButtonsText[4].text = gameWordCharacters[0].ToString();
        // The letters are placed out of order. For "ABCDE", buttons 0 to 4 show E, D, B, C, A.
        pickableButtonsText[2].text = gameWordCharacters[1].ToString();
        pickableButtonsText[3].text = gameWordCharacters[2].ToString();
        pickableButtonsText[1].text = gameWordCharacters[3].ToString();
        pickableButtonsText[0].text = gameWordCharacters[4].ToString();
    }

    //When a letter button is pressed, this method is ran.
    public void OnLetterButtonClick()
    {
        // The pressed button's GameObject name must match a case label exactly, and LetterButtonN
        // copies pickableButtonsText[N-1]. Any other name does nothing.
        string buttonId = EventSystem.current.currentSelectedGameObject.name;                   //Gets the GameObject name of the pressed button.
        Debug.Log(buttonId);                                                            //Writes to the console for easier debugging.

        switch (buttonId)                                                               //Finds the name of the button and determines which letter to place in the selected letters row on the screen.
        {
            case "LetterButton1":
                // The letter fills the leftmost "_" slot. Once all five slots are filled, further
                // presses are ignored, and the same button can be used more than once.
                if (selectedLettersText[0].text == "_")                                //If the first letter of the selected letters is equal to a "_", place the sorrisponding letter inside.                                       
                {
                    selectedLettersText[0].text = pickableButtonsText[0].text;               //Puts the N letter of the word in the first _.
                }
                else if (selectedLettersText[1].text == "_")                     //If you get past the first if, then that means the current nth letter is already filled, so we move onto the n+1th letter slot.
                {
                    selectedLettersText[1].text = pickableButtonsText[0].text;               //Puts the letter of the word in the second _.
                }
                else if (selectedLettersText[2].text == "_")
                {
                    selectedLettersText[2].text = pickableButtonsText[0].text;               //Puts the letter of the word in the third _.
                }
                else if (selectedLettersText[3].text == "_")
                {
                    selectedLettersText[3].text = pickableButtonsText[0].text;               //Puts the letter of the word in the fourth _.
                }
                else if (selectedLettersText[4].text == "_")
                {
                    selectedLettersText[4].text = pickableButtonsText[0].text;               //Puts the  letter of the word in the fifth _.
                }

                break;

            case "LetterButton2":
                if (selectedLettersText[0].text == "_")                                //If the first letter of the selected letters is equal to a "_", place the sorrisponding letter inside.                                       
                {
                    selectedLettersText[0].text = pickableButtonsText[1].text;               //Puts the letter of the word in the first _.
                }
                else if (selectedLettersText[1].text == "_")                     //If you get past the first if, then that means the current nth letter is already filled, so we move onto the n+1th letter slot.
                {
                    selectedLettersText[1].text = pickableButtonsText[1].text;               //Puts the letter of the word in the second _.
                }
                else if (selectedLettersText[2].text == "_")
                {
                    selectedLettersText[2].text = pickableButtonsText[1].text;               //Puts the letter of the word in the third _.
                }
                else if (selectedLettersText[3].text == "_")
                {
                    selectedLettersText[3].text = pickableButtonsText[1].text;               //Puts the letter of the word in the fourth _.
                }
                else if (selectedLettersText[4].text == "_")
                {
                    selectedLettersText[4].text = pickableButtonsText[1].text;               //Puts the letter of the word in the fifth _.
                }

                break;

            case "LetterButton3":
                if (selectedLettersText[0].text == "_")                                //If the first letter of the selected letters is equal to a "_", place the sorrisponding letter inside.                                       
                {
                    selectedLettersText[0].text = pickableButtonsText[2].text;               //Puts the letter of the word in the first _.
                }
                else if (selectedLettersText[1].text == "_")                     //If you get past the first if, then that means the current nth letter is already filled, so we move onto the n+1th letter slot.
                {
                    selectedLettersText[1].text = pickableButtonsText[2].text;               //Puts the letter of the word in the second _.
                }
                else if (selectedLettersText[2].text == "_")
                {
                    selectedLettersText[2].text = pickableButtonsText[2].text;               //Puts the letter of the word in the third _.
                }
                else if (selectedLettersText[3].text == "_")
                {
                    selectedLettersText[3].text = pickableButtonsText[2].text;               //Puts the letter of the word in the fourth _.
                }
                else if (selectedLettersText[4].text == "_")
                {
                    selectedLettersText[4].text = pickableButtonsText[2].text;               //Puts the letter of the word in the fifth _.
                }

                break;

            case "LetterButton4":
                if (selectedLettersText[0].text == "_")                                //If the first letter of the selected letters is equal to a "_", place the sorrisponding letter inside.                                       
                {
                    selectedLettersText[0].text = pickableButtonsText[3].text;               //Puts the letter of the word in the first _.
                }
                else if (selectedLettersText[1].text == "_")                     //If you get past the first if, then that means the current nth letter is already filled, so we move onto the n+1th letter slot.
                {
                    selectedLettersText[1].text = pickableButtonsText[3].text;               //Puts the letter of the word in the second _.
                }
                else if (selectedLettersText[2].text == "_")
                {
                    selectedLettersText[2].text = pickableButtonsText[3].text;               //Puts the letter of the word in the third _.
                }
                else if (selectedLettersText[3].text == "_")
                {
                    selectedLettersText[3].text = pickableButtonsText[3].text;               //Puts the letter of the word in the fourth _.
                }
                else if (selectedLettersText[4].text == "_")
                {
                    selectedLettersText[4].text = pickableButtonsText[3].text;               //Puts the letter of the word in the fifth _.
                }

                break;

            case "LetterButton5":
                if (selectedLettersText[0].text == "_")                                //If the first letter of the selected letters is equal to a "_", place the sorrisponding letter inside.                                       
                {
                    selectedLettersText[0].text = pickableButtonsText[4].text;               //Puts the letter of the word in the first _.
                }
                else if (selectedLettersText[1].text == "_")                     //If you get past the first if, then that means the current nth letter is already filled, so we move onto the n+1th letter slot.
                {
                    selectedLettersText[1].text = pickableButtonsText[4].text;               //Puts the letter of the word in the second _.
                }
                else if (selectedLettersText[2].text == "_")
                {
                    selectedLettersText[2].text = pickableButtonsText[4].text;               //Puts the letter of the word in the third _.
                }
                else if (selectedLettersText[3].text == "_")
                {
                    selectedLettersText[3].text = pickableButtonsText[4].text;               //Puts the letter of the word in the fourth _.
                }
                else if (selectedLettersText[4].text == "_")
                {
                    selectedLettersText[4].text = pickableButtonsText[4].text;               //Puts the letter of the word in the fifth _.
                }
                break;
        }
    }

    public void OnCheckButtonClick()
    {
        // Slots fill strictly left to right from a cleared row, so a filled last slot means all
        // five are filled.
        if (selectedLettersText[4].text != "_")                         //If the last letter is not "_" (empty), then the player has filled the entire game word.
        {
            guess = selectedLettersText[0].text + selectedLettersText[1].text + selectedLettersText[2].text + selectedLettersText[3].text + selectedLettersText[4].text;          //Adds all the selected letters into the guess variable.
            // Each slot holds one character, so this only trims if a button text is longer than
            // one character.
            guess = guess.Substring(0, 5);                                  //Makes sure guess is 5 characters long.
            // The truncated word is stored back, so the guessed-word list below shows the
            // five-character form.
            gameWord = gameWord.Substring(0, 5);                            //Makes sure gameWord is 5 characters long.

            if (string.Equals(guess, gameWord))      //If the guess is the same as the gameWord, then its correct.
            {
                Debug.Log("Correct!");
                isCorrect = true;
            }
            else                                        //If its not the same, then its incorrect.
            {
                Debug.Log("Incorrect!");
                isCorrect = false;
            }

        }
        else
        {
            Debug.Log("You havn't filled out all the spaces!");
            // An incomplete row counts as a wrong guess and costs a life.
            isCorrect = false;
        }

        // The row is cleared on every check, whether the guess was right, wrong or incomplete.
        ClearSelection();

        //If they guessed corret, display the words as correct, and then make a new word.
        if (isCorrect == true)                                              //If the guess was correct,
        {                                                                                                                                   
            // Each entry adds ", " after it, so the list always ends with a separator.
            guessedWordList.text = guessedWordList.text + gameWord + ", ";              //Add the word to the list of words the player guessed.

            NewWord();                                                      //Start a new word for the player to guess.
        }
        else  //Otherwise the player loses a life.
        {
            // Hearts are removed from 3 down to 1. When none is active, lives is left unchanged.
            if (heart3.activeSelf)
            {
                heart3.SetActive(false);
                lives--;

                Debug.Log("Lives: " + lives.ToString());
            }
            else if (heart2.activeSelf)
            {
                heart2.SetActive(false);
                lives--;

                Debug.Log("Lives: " + lives.ToString());
            }
            else if (heart1.activeSelf)
            {
                heart1.SetActive(false);
                lives--;

                Debug.Log("Lives: " + lives.ToString());
            }

            // This runs after every wrong check, so once lives reaches 0 the loss message is
            // logged again on each further wrong check.
            CheckForLoss();
        }
    }                                                             //If the check button is pressed, do the check.

    public void OnClearButtonClick()
    {
        ClearSelection();
    }

    /// <summary>
    /// The "_" text is how the other methods tell that a slot is empty, so it must match the
    /// comparisons exactly.
    /// </summary>
    public void ClearSelection()                                        //This resets the selected letter row.
    {
        selectedLettersText[0].text = "_";
        selectedLettersText[1].text = "_";
        selectedLettersText[2].text = "_";
        selectedLettersText[3].text = "_";
        selectedLettersText[4].text = "_";
    }

    public void CheckForLoss()
    {
        // This only logs. Input stays active, and since lives stops decreasing at 0, the exact
        // comparison holds.
        if (lives == 0)                                           //If you lose, do the loss condition.
        {
            Debug.Log("You lost dumbass!");
        }
    }
}
