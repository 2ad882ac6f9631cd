using UnityEngine;
using System;
using UnityEngine.UI;

public class NumTextUpdater : MonoBehaviour
{
    decimal from;
    decimal to;

    decimal value;
    float timer;

	float duration = 1.0f;

    Text text;

    bool isEnd = true;

    string headText = string.Empty;

	// Use this for initialization
	void Start () 
	{
        text = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () 
	{
        if ( isEnd )
        {
            return;
        }

        timer += Time.deltaTime;
        if ( timer >= duration )
        {
            // Snaps to the target exactly on the last frame.
            timer = duration;

            value = to;
            isEnd = true;
        }
        else
        {
       	    // Straight-line step from the start value, floored to whole numbers while it runs.
       	    value = Math.Floor( from + (decimal)( (float)( to - from ) * ( timer / duration ) ) );
        }

        text.text = headText + NumStringConverter.NumConvertToDispString( value );
	}

	
	public void SetHeadText( string text )
	{
		headText = text;
	}
	
	
	public void UpdateNum( decimal t, float d )
	{
		// Starts from the value now shown, so an unfinished animation carries on smoothly.
		from = value;
		to = t;
		duration = d;

		timer = 0.0f;
		isEnd = false;
	}
	
	public void SetNum( decimal t )
	{
		value = t;
		// Ends any running animation, so that it does not overwrite the value set here.
		isEnd = true;
        // Shows the value at once without animation; Start must have run first.
        text.text = headText + NumStringConverter.NumConvertToDispString( value );
	}
}
