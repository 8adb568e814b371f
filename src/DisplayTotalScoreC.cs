using UnityEngine;
using UnityEngine.UI;

public class DisplayTotalScoreC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {



        // The total score is rewritten every frame, with no count-up animation.
        GetComponent<TextMesh>().text = "" + ScoreC.totalScore;



    }



}
