/*
 * Opens the platform's achievements screen when this object, named "Achievements", is clicked or
 * tapped; other names do nothing.
 */
using UnityEngine;

public class AchievementsButtonC : MonoBehaviour
{
    public AudioClip buttonSound;
    public GameObject mainMenu;
    public GameObject admob;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    void OnMouseDown()
    {
        if (this.name == "Achievements")
        {
            Social.ShowAchievementsUI();
        }
    }
}
