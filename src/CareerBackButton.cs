/*
 * Clicking the object named "Restart" hides the ad banner, sets the shared game state to main
 * menu, destroys any Main Camera, leaves career mode and reloads build scene 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class CareerBackButton : MonoBehaviour
{


    public GameObject admob;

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
        if (name == "Restart")
        {
            admob.GetComponent<GoogleMobileAdsDemoScript>().HideBanner();

            GameFlowC.gameState = "main menu";

            GameObject mainCamera = GameObject.Find("Main Camera");
            if (mainCamera)
            {
                Destroy(mainCamera);

            }



            // Time.timeScale is global and outlives the scene load, so it is put back to 1 first.
            Time.timeScale = 1;

            Career.careerMode = 0;
            Application.LoadLevel(0);
        }
    }





}
