/*
 * Each frame, writes level 5's label to a UI Text, adding the stored level05Score when
 * level05Unlocked is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayLevel05 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {


        // A missing key reads as 0, so only the label shows; other values leave the text
        // unchanged.
        if (PlayerPrefs.GetInt("level05Unlocked") == 0)
        {

            GetComponent<Text>().text = "LEVEL\n<color=#000000>5</color>";

        }

        if (PlayerPrefs.GetInt("level05Unlocked") == 1)
        {

            GetComponent<Text>().text = "LEVEL\n<color=#000000>5</color>\nSCORE\n<color=#000000>" + PlayerPrefs.GetInt("level05Score") + "</color>";
        }



    }



}
