/*
 * Ends a level: EndGame briefly slows time, shows the lost label unless the win UI is up, then
 * loads LevelSelect, while CompleteLevel shows the win UI and quits. The static gameHasEnded flag
 * makes repeat EndGame calls do nothing until the restart finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    [HideInInspector]
    public static bool gameHasEnded = false;
    public float restartDelay = 1f;
    public float slowness = 20f;
    public GameObject completeLevelUI;
    public GameObject gamelostlabel;
    public GameObject player;
    private PlayerMovement njeri = new PlayerMovement();

    void Start()
    {
        try
        {
            gamelostlabel.gameObject.SetActive(false);
        }
        catch(Exception ex)
        {
            Debug.Log(ex.Message);
        }
    }

    public void CompleteLevel(bool hasWon)
    {
        try
        {
            if (hasWon)
            {
                completeLevelUI.SetActive(hasWon);
                Application.Quit();
            }
        }
        catch (Exception ex)
        {
            Debug.Log(ex.Message);
        }
    }

    public void EndGame()
    {
        if (gameHasEnded == false)
        {
            njeri.forwardForce = 0;
            gameHasEnded = true;
            StartCoroutine(RestartLevel());
        }
        
    }

    IEnumerator RestartLevel()
    {
        // With slowness 20, timeScale becomes 0.05, and the physics step shrinks by the same
        // factor.
        Time.timeScale = 1f / slowness;
        Time.fixedDeltaTime /= slowness;
        // This wait uses scaled time, so 0.05 scaled seconds at timeScale 0.05 lasts about one
        // real second.
        yield return new WaitForSeconds(1f / slowness);
        Time.timeScale = 1f;
        Time.fixedDeltaTime *= slowness;
        if (!completeLevelUI.activeInHierarchy)
        {
            gamelostlabel.gameObject.SetActive(true);
        }
        yield return new WaitForSeconds(1f);
        // The flag is static and outlives the scene, so it is cleared here before loading.
        gameHasEnded = false;
        SceneManager.LoadScene("LevelSelect");
    }
}
