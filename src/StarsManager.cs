/*
 * Shows a three-star rating. Setting StarsCount swaps each star between the on and off sprites
 * and, when fantasmal is set, plays a pulse on every lit star through one PulseEffect that is
 * added on first use.
 */
using UnityEngine;

public class StarsManager : MonoBehaviour
{
    public Sprite starOn;
    public Sprite starOff;

    public SpriteRenderer[] stars = new SpriteRenderer[ 3 ];
    /// <summary>
    /// Starts outside 0..3, so the first valid assignment always redraws.
    /// </summary>
    private int starsCount = 10;

    private Effect pulseEffect;

    public bool fantasmal = true;

    public int StarsCount
    {
        get
        {
            return this.starsCount;
        }
        set
        {
            // Out-of-range values and repeats of the current count are ignored and leave the
            // sprites untouched.
            if ( ( this.starsCount != value ) && ( value >= 0 ) && ( value < 4 ) )
            {
                this.starsCount = value;
                for ( int i = 0 ; i < 3; i++ )
                {
                    if ( i < this.starsCount )
                    {
                        this.stars[ i ].sprite = this.starOn;
                        if ( this.fantasmal == true )
                        {
                            if ( this.pulseEffect == null )
                            {
                                this.pulseEffect = this.gameObject.AddComponent<PulseEffect>();
                            }
                            this.pulseEffect.Play( new EffectInfo( 1.5f, 1.5f, 1f, this.stars[ i ].transform, false ) );
                        }
                    }
                    else
                    {
                        this.stars[ i ].sprite = this.starOff;
                    }
                }
            }
        }
    }
    public void ResetCount()
    {
        // -1 is never a valid count, so the next assignment, even of the same number as before,
        // passes the change check and redraws.
        this.starsCount = -1;
    }
}
