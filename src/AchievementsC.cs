/*
 * Unlocks achievements through Unity's Social API by comparing shared static counters against
 * fixed thresholds. CheckAchievements runs all fifteen checks in order. Each check reads
 * levelsCompleted, ballCount, TimerC.elapsedTime or ScoreC.totalScore and reports 100% progress
 * whenever its condition holds. Nothing records what was already reported, so every call
 * re-reports each achievement still satisfied.
 */
using UnityEngine;

public class AchievementsC : MonoBehaviour
{
    /// <summary>
    /// Static, so every script and instance shares one count; the level tiers (1, 5, 10, 15, 20)
    /// and the single-ball check all read it.
    /// </summary>
    public static int levelsCompleted = 0;
    /// <summary>
    /// Read only by CheckAchievement15, where zero together with at least five completed levels
    /// earns that achievement.
    /// </summary>
    public static int ballCount;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Tiers overlap, so one call can report several: with levelsCompleted at 7, elapsedTime at 40,
    /// totalScore at 12000 and ballCount nonzero, checks 1, 2, 5, 6, 9 and 10 fire.
    /// </summary>
    public void CheckAchievements()
    {
        CheckAchievement1();
        CheckAchievement2();
        CheckAchievement3();
        CheckAchievement4();
        CheckAchievement5();
        CheckAchievement6();
        CheckAchievement7();
        CheckAchievement8();
        CheckAchievement9();
        CheckAchievement10();
        CheckAchievement11();
        CheckAchievement12();
        CheckAchievement13();
        CheckAchievement14();
        CheckAchievement15();
    }

    public void CheckAchievement1()
    {
        if (levelsCompleted >= 1)
        {
            Debug.Log("1st level achievement completed!");
            // A progress of 100 marks the achievement fully unlocked; the empty lambda ignores
            // whether the report succeeded.
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_1", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement2()
    {
        if (levelsCompleted >= 5)
        {
            Debug.Log("5 levels achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_2", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement3()
    {
        if (levelsCompleted >= 10)
        {
            Debug.Log("10 levels achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_3", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement4()
    {
        if (levelsCompleted >= 15)
        {
            Debug.Log("15 levels achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_4", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement5()
    {
        // Strictly less than, so an elapsedTime of exactly 60 misses this one; a fast time also
        // satisfies the slower tiers, e.g. 20 seconds earns 5, 6 and 7.
        if (TimerC.elapsedTime < 60)
        {
            Debug.Log("level completed under 60secs achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_5", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement6()
    {
        if (TimerC.elapsedTime < 45)
        {
            Debug.Log("level completed under 45secs achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_6", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement7()
    {
        if (TimerC.elapsedTime < 30)
        {
            Debug.Log("level completed under 30secs achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_7", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement8()
    {
        if (TimerC.elapsedTime < 15)
        {
            Debug.Log("level completed under 15secs achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_8", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement9()
    {
        // Score tiers compare with at-least against ScoreC.totalScore, so reaching 15000 also
        // earns 9 and 10 on the same call.
        if (ScoreC.totalScore >= 5000)
        {
            Debug.Log("score 5000 achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_9", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement10()
    {
        if (ScoreC.totalScore >= 10000)
        {
            Debug.Log("score 10000 achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_10", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement11()
    {
        if (ScoreC.totalScore >= 15000)
        {
            Debug.Log("score 15000 achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_11", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement12()
    {
        if (ScoreC.totalScore >= 20000)
        {
            Debug.Log("score 20000 achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_12", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement13()
    {
        if (ScoreC.totalScore >= 30000)
        {
            Debug.Log("score 30000 achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_13", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement14()
    {
        if (levelsCompleted >= 20)
        {
            Debug.Log("20 levels achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_14", 100.0f, (bool success) => { });
        }
    }

    public void CheckAchievement15()
    {
        // Both values are read at call time, so ballCount has to reflect the run being judged when
        // CheckAchievements is called.
        if (ballCount == 0 && levelsCompleted >= 5)
        {
            Debug.Log("5 levels completed with one ball achievement completed!");
            Social.ReportProgress("YOUR_ACHIEVEMENT_ID_15", 100.0f, (bool success) => { });
        }
    }
}
