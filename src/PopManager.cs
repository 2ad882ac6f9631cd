/*
 * Holds the scene's drop weights and a flag that SetResumed sets to true and nothing here clears.
 */
using UnityEngine;
using System;

[Serializable]
public class PopWeightData
{
    // Each drop's weight out of 1000.
    public int coinPopWeight;
    public int itemPopWeight;
    public int ballPopWeight;
}

public class PopManager : MonoBehaviour
{
    public PopWeightData normalPopWeightData = new PopWeightData();

    public bool isResumed = false;

    public void SetResumed( )
    {
        isResumed = true;
    }
}
