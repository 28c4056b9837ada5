// Example: plays the engine's part.
using UnityEngine;
using UnityEngine.SceneManagement;

// Replays command-line words against a GameManager: "win" calls CompleteLevel(true), any other
// word calls EndGame, and thirty 0.1-second frames then print the resulting state.
var manager = new GameManager { completeLevelUI = new(), gamelostlabel = new() };
manager.completeLevelUI.SetActive(false);
manager.SendMessage("Start");
foreach (var word in args)
{
    if (word == "win")
    {
        manager.CompleteLevel(true);
    }
    else
    {
        manager.EndGame();
    }
    for (int frame = 0; frame < 30; frame++)
    {
        // Advances waiting coroutines by 0.1 seconds, scaled by Time.timeScale.
        MonoBehaviour.Frame(0.1f);
        System.Console.WriteLine($"{word} {Time.timeScale} lost {manager.gamelostlabel.activeInHierarchy} complete {manager.completeLevelUI.activeInHierarchy} {SceneManager.loaded} quit {Application.quit}");
    }
}
