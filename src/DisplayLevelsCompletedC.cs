using UnityEngine;


public class DisplayLevelsCompletedC : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {


        // The completed-level count is rewritten every frame from the static counter.
        GetComponent<TextMesh>().text = "" + AchievementsC.levelsCompleted;



    }



}
