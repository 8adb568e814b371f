using UnityEngine;
using UnityEngine.UI;

public class DisplayCup2Stars : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

        // Shows stored stars out of 30; PlayerPrefs returns 0 for a missing key, giving "0/30".
        GetComponent<Text>().text = "" + PlayerPrefs.GetInt("cup2Rating") + "/30";

    }



}
