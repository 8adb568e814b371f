using UnityEngine;
using UnityEngine.UI;

public class DisplayLevelC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

        // The level is written only in career mode; in random mode the text keeps whatever it last
        // held.
        if (Career.careerMode == 1)
        {

            GetComponent<TextMesh>().text = "LEVEL " + Career.currentLevel;

        }

    }



}
