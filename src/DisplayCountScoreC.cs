/*
 * Shows a score that, while startCount is set, counts toward ScoreC.totalScore. It rises by 1000
 * points per second, or drops straight to the total when the total is lower.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayCountScoreC : MonoBehaviour
{

    public float countScore;

    public static bool startCount = false;


    // Use this for initialization
    void Start()
    {



    }


    void LateUpdate()
    {

        GetComponent<TextMesh>().text = "" + (int)countScore;

        if (startCount)
        {
            if (ScoreC.totalScore > countScore)
            {
                countScore += 1000 * Time.deltaTime;
            }

            else if (ScoreC.totalScore < countScore)
            {
                countScore = ScoreC.totalScore;
            }
        }

    }



}
