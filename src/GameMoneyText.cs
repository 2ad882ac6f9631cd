using UnityEngine;

/// <summary>
/// Shows the saved money on its Text and counts up to each new amount.
/// </summary>
public class GameMoneyText : MonoBehaviour
{
    NumTextUpdater updater;
    decimal shownMoney;
    float duration = 0.5f;

    void Start( )
    {
        updater = GetComponent<NumTextUpdater>();
        shownMoney = GameMoney.Get();
        updater.SetNum( shownMoney );
    }

    void Update( )
    {
        decimal money = GameMoney.Get();
        if ( money != shownMoney )
        {
            shownMoney = money;
            updater.UpdateNum( money, duration );
        }
    }

    public void SetDuration( float d )
    {
        duration = d;
    }
}
