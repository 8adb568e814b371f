using UnityEngine;
using UnityEngine.UI;

public class DisplayBlocksDroppedC : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

        // The dropped-block count is rewritten every frame, so it always matches
        // ScoreC.blocksDropped.
        GetComponent<TextMesh>().text = "" + ScoreC.blocksDropped;

    }



}
