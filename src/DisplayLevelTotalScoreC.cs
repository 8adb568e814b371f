using UnityEngine;
using UnityEngine.UI;

public class DisplayLevelTotalScoreC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {



        // The level total is rewritten every frame, so it always matches ScoreC.levelScoreTotal.
        GetComponent<TextMesh>().text = "" + ScoreC.levelScoreTotal;



    }



}
