using UnityEngine;
using UnityEngine.UI;

public class DisplayBallsC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        // The ball count is shown once at start. After that, it changes only when
        // updateBallDisplay is called.
        GetComponent<TextMesh>().text = "" + ScoreC.balls;



    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Callers must call this after changing ScoreC.balls; otherwise the readout stays stale.
    /// </summary>
    public void updateBallDisplay()
    {

        GetComponent<TextMesh>().text = "" + ScoreC.balls;



    }



}
