using UnityEngine;

public class DisplayLevelComplete : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {


        // The career level number is shown whatever the mode, and it is rewritten every frame.
        GetComponent<TextMesh>().text = "LEVEL " + Career.currentLevel + " COMPLETED";

    }



}
