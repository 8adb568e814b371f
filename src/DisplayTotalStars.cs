using UnityEngine;
using UnityEngine.UI;

public class DisplayTotalStars : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }


    // Update is called once per frame
    void Update()
    {

        // Shows total stars out of 120, the four cups of 30 each; a missing key shows "0/120".
        GetComponent<Text>().text = "" + PlayerPrefs.GetInt("totalRating") + "/120";

    }



}
