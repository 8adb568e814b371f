using UnityEngine;

public class DisplayTimeBonusC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

        // At zero or below, the text is not updated, so the last positive bonus stays on screen.
        if (ScoreC.timeBonus > 0)
        {
            GetComponent<TextMesh>().text = "" + ScoreC.timeBonus;
        }
    }



}
