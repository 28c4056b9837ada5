/*
 * Checks GameManager against the engine stub: each test builds a manager with both labels, hides
 * the completion label and runs Start through SendMessage before acting.
 */
using UnityEngine;
using Xunit;

public class GameManagerTests
{
    GameManager manager = new() { completeLevelUI = new(), gamelostlabel = new() };

    public GameManagerTests()
    {
        manager.completeLevelUI.SetActive(false);
        manager.SendMessage("Start");
    }

    [Fact]
    public void Win()
    {
        manager.CompleteLevel(false);
        Assert.False(manager.completeLevelUI.activeInHierarchy || Application.quit);
        manager.CompleteLevel(true);
        Assert.True(manager.completeLevelUI.activeInHierarchy && Application.quit);
    }

    [Fact]
    public void Crash()
    {
        manager.EndGame();
        manager.EndGame();
        Assert.Equal(0.02f / 20, Time.fixedDeltaTime);
        // Frame scales each step by Time.timeScale, so these totals are scaled seconds: the label
        // must stay hidden at 0.9 and show by 1.1.
        MonoBehaviour.Frame(0.9f);
        Assert.False(manager.gamelostlabel.activeInHierarchy);
        MonoBehaviour.Frame(0.2f);
        Assert.True(Time.timeScale == 1 && manager.gamelostlabel.activeInHierarchy);
        MonoBehaviour.Frame(1f);
        Assert.Equal("LevelSelect", UnityEngine.SceneManagement.SceneManager.loaded);
    }
}
