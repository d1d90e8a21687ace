/*
 * Tracks a hype level from a stream of scored results and drives an Animator to show it. Each call
 * to UpdateHypeScore with a non-negative value raises the level by one, up to 4, and sets a score
 * multiplier of 1, 2, 4 or 6. A negative value plays the lose animation for the current level,
 * then resets the level to 0 and the multiplier to 1. Other code reads the multiplier through
 * getScoreMultiplier, and all animation changes go through ChangeAnimationState.
 */
using UnityEngine;

public class ControllHypeOMeter : MonoBehaviour
{
    [SerializeField] private Animator animator;

    #region images of Hype-O-Meter
    //hypebar/ombe images
    //--|||---|||--||---||--||---||--|---|---|-----|
    private string currentState;
    /// <summary>
    /// Stays in the range 0 to 4.
    /// </summary>
    private int hypeCounter = 0; //indicates the level of hype
    int scoreMultiplier = 1;

    const string HYPESTART = "FillBaro";  //level 0

    const string HYPE1 = "Hype1"; //level 1, hypemeter gefüllt

    const string HYPE2 = "Hype2";//level 2

    const string HYPE3 = "Hype3"; //level 3

    const string HYPE4 = "Hype4";//level 4


    const string HYPE1LOSE = "Hype1lose"; //level 1, hypemeter losemodus


    const string HYPE2LOSE = "Hype2lose"; //level 2

    const string HYPE3LOSE = "Hype3lose"; //level 3

    const string HYPE4LOSE = "Hype4lose"; //level 4
    #endregion

    private void Awake()
    {

    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.I))
        {
        }
    }

    public void UpdateHypeScore(float points)
    {
        // Zero counts as a gain. NaN matches neither branch, so nothing changes.
        if (points >= 0)
        {
            this.hypeCounter = this.hypeCounter + 1;
            if (hypeCounter == 1)
            {
                ChangeAnimationState(HYPE1);
                scoreMultiplier = 1;
            }
            else if (hypeCounter == 2)
            {
                ChangeAnimationState(HYPE2);
                scoreMultiplier = 2;
            }
            else if (hypeCounter == 3)
            {
                ChangeAnimationState(HYPE3);
                scoreMultiplier = 4;
            }
            else if (hypeCounter == 4)
            {
                ChangeAnimationState(HYPE4);
                scoreMultiplier = 6;
            }
            else if (hypeCounter >= 4)
            {
                // A fifth straight gain lands here: 5 is clamped back to 4, and the Hype4
                // animation and multiplier 6 are kept.
                this.hypeCounter = 4;
            }
        }
        else if (points <= 0)
        {
            if (hypeCounter == 0)
            {
                ChangeAnimationState(HYPESTART);
            }
            else if (hypeCounter == 1)
            {
                ChangeAnimationState(HYPE1LOSE);
            }
            else if (hypeCounter == 2)
            {
                ChangeAnimationState(HYPE2LOSE);
            }
            else if (hypeCounter == 3)
            {
                ChangeAnimationState(HYPE3LOSE);
            }
            else if (hypeCounter == 4)
            {
                ChangeAnimationState(HYPE4LOSE);
            }
            // The reset comes after the lose clip has been chosen from the old level.
            this.hypeCounter = 0;
            scoreMultiplier = 1;
        }
    }

    public int getScoreMultiplier()
    {
        return scoreMultiplier;
    }

    private void ChangeAnimationState(string newState)
    {
        // Replaying the same state name would restart its clip from the beginning.
        if (this.currentState == newState)
        {
            return;
        }
        else
        {
            this.animator.Play(newState);
            this.currentState = newState;
        }
    }
}
