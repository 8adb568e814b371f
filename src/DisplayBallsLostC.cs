using UnityEngine;
using UnityEngine.UI;

public class DisplayBallsLostC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

        // The lost-ball count is rewritten every frame, so it always matches ScoreC.ballsLost.
        GetComponent<TextMesh>().text = "" + ScoreC.ballsLost;

    }



}
