using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Binary search: each press halves the min to max range, so about ten guesses cover 0 to 1000.
/// </summary>
public class Game : MonoBehaviour
{
    public int min;
    public int max = 1000;
    public Text TEXT; // Publics are the way differenet types are given info in the inspector tab
    private int guess;
    public Text Counter;
    private int counter;

    public void Higher() // when button is pressed
    {
        // The number lies above the current guess, so one above it becomes the new lower bound.
        min = guess + 1;
        guess = (min + max) / 2; // guess is half way between min and max
        counter = counter + 1;
    }

    public void Lower() // when button is pressed
    {
        // The current guess becomes the new upper bound, so the next guess lies below it.
        max = guess;
        guess = (min + max) / 2; // guess is hald way between min and max
        counter = counter + 1;
    }

    void Start()
    {
        counter = 0; // sets counter at start
        // With min 0 and max 1000 the first guess is 500; integer division rounds down.
        guess = (min + max) / 2; // initial guess inbetween min and max
        TEXT.text = "Is it " + guess + "?";
    }

    // Update is called once per frame
    void Update()
    {
        TEXT.text = "Is it " + guess + "?"; // needs to be in update as it only changed when higher or lower is pressed, updating it constantlly until then
        Counter.text = counter.ToString(); // updates text each frame
    }
}
