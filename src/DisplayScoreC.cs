using UnityEngine;
using UnityEngine.UI;

public class DisplayScoreC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        // The score is shown once at start. After that, it changes only when updateScoreDisplay is
        // called.
        GetComponent<TextMesh>().text = "" + ScoreC.levelScore;


    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Callers must call this after changing ScoreC.levelScore; otherwise the readout stays stale.
    /// </summary>
    public void updateScoreDisplay()
    {

        GetComponent<TextMesh>().text = "" + ScoreC.levelScore;

    }

}
