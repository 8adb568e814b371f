/*
 * Clicking the object named "Next level" starts the next round. Level-complete music gives way to
 * game music if music is on, the banner is hidden, the state becomes playing and
 * Indestructible-tagged objects are destroyed. Score fields and the timer are reset and the level
 * menu is hidden. The next level comes from LevelsC.LoadRandom outside career mode, or from
 * Career.LoadNextLevel in it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ContinueC : MonoBehaviour
{

    public GameObject careerMenu;
    public GameObject gameMusic;
    public GameObject[] indestructibles;
    public GameObject levelMenu;
    public GameObject admob;

    public GameObject hud;
    public GameObject timer;


    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseDown()
    {

        if (name == "Next level")
        {

            //remove level complete music
            GameObject levelCompleteMusic = GameObject.Find("Music_levelcomplete(Clone)");
            if (levelCompleteMusic)
            {
                Destroy(levelCompleteMusic);

            }
            if (SettingsC.music)
            {
                Instantiate(gameMusic, transform.position, transform.rotation);
            }

            admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();

            GameFlowC.gameState = "playing";

            removeIndestructibles();
            if (Career.careerMode == 0)
            {
                GameObject levels = GameObject.Find("Levels");
                if (levels)
                {
                    levels.GetComponent<LevelsC>().LoadRandom();
                }
            }
            ScoreC.levelScore = 0;
            ScoreC.levelScoreTotal = 0;

            // Each level starts with a time bonus of 2000 and a score multiplier of 1.
            ScoreC.timeBonus = 2000;
            ScoreC.levelTime = 0;
            ScoreC.scoreMultiplier = 1;
            ScoreC.extraBalls = 0;

            timer.GetComponent<TimerC>().restartTimer();

            levelMenu.SetActive(false);

            // Halts DisplayCountScoreC's counting until something sets the flag again.
            DisplayCountScoreC.startCount = false;


            if (Career.careerMode == 1)
            {
                careerMenu.GetComponent<Career>().LoadNextLevel();


            }



        }

    }

    void removeIndestructibles()
    {
        // Replaces the inspector-assigned array with a fresh tag search, so objects spawned after
        // Start are caught too.
        indestructibles = GameObject.FindGameObjectsWithTag("Indestructible");
        for (int i = 0; i < indestructibles.Length; i++)
        {
            Destroy(indestructibles[i]);

        }
    }





}
