/*
 * Leaves a submenu when the object named "Back" is clicked: GameFlowC.gameState picks which panel
 * to hide and the state to return to. Each branch sets a state that none of the later checks
 * match, so at most one runs per click.
 */
using UnityEngine;

public class BackButtonC : MonoBehaviour
{
    public GameObject mainMenu;
    public GameObject settingsMenu;
    public GameObject infoMenu;
    public GameObject debugMenu;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    void OnMouseDown()
    {
        if (this.name == "Back")
        {
            if (GameFlowC.gameState == "settings")
            {
                mainMenu.SetActive(true);
                GameFlowC.gameState = "main menu";
                settingsMenu.SetActive(false);
            }

            // Pausing shares the settings panel; leaving it restores normal time and play without
            // showing the main menu.
            if (GameFlowC.gameState == "paused")
            {
                Time.timeScale = 1;
                GameFlowC.gameState = "playing";
                settingsMenu.SetActive(false);
            }

            if (GameFlowC.gameState == "info")
            {
                mainMenu.SetActive(true);
                GameFlowC.gameState = "main menu";
                infoMenu.SetActive(false);
            }

            if (GameFlowC.gameState == "debug")
            {
                mainMenu.SetActive(true);
                GameFlowC.gameState = "main menu";
                debugMenu.SetActive(false);
            }
        }
    }
}
