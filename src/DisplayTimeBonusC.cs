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

        // ObjectDestroyerC floors the bonus at 0, so a level that earns none shows 0.
        if (ScoreC.timeBonus >= 0)
        {
            GetComponent<TextMesh>().text = "" + ScoreC.timeBonus;
        }
    }



}
