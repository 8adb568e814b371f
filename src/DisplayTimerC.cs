using UnityEngine;
using UnityEngine.UI;

public class DisplayTimerC : MonoBehaviour
{

    /// <summary>
    /// The component is cached in Start, so FixedUpdate needs the TextMesh to be present from the
    /// first step.
    /// </summary>
    TextMesh text;

    // Use this for initialization
    void Start()
    {

        text = GetComponent<TextMesh>();





    }

    public static bool slowTime = false;


    /// <summary>
    /// This runs on the physics step. TimerC pads both parts to two digits, so 1 minute 5 seconds
    /// shows as "01:05".
    /// </summary>
    void FixedUpdate()
    {

        if (!slowTime)
        {



            text.text = "" + TimerC.elapsedMinutes + ":" + TimerC.elapsedSeconds;


        }

        // While time is slowed, the same readout is wrapped in a yellow color tag.
        if (slowTime)
        {



            text.text = "<color=#ffd200>" + TimerC.elapsedMinutes + ":" + TimerC.elapsedSeconds + "</color>";


        }




    }



}
