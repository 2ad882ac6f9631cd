/*
 * Turns a decimal into short display text with one unit suffix per power of 10000 and about four
 * digits shown. The suffix texts are fetched from StringManager once. It also checks whether the
 * shown digits are all the same or sum to a given number. Both checks remove the dot and the
 * suffixes from the display text first, so they judge the shown digits, not the full value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class NumStringConverter : MonoBehaviour
{
    static List<string> textAfterList = new List<string>();
    static bool isTextAfterSet = false;

    public static string NumConvertToDispString( decimal num )
    {
        // The suffix list is filled on the first call; index 0 is empty, for values below 10000.
        SetTextAfter();
        int decimalDigit = 4;
        for ( int i = 0; i < textAfterList.Count; ++ i )
        {
            // Bucket i holds values below 10000^(i+1); with seven entries, values of 10000^7 or
            // more fall through to a plain ToString.
            if ( num < (decimal)Math.Pow( 10000, i + 1 ) )
            {
                if ( i == 0 )
                {
                    // Values below 10000, negatives included, are returned unchanged with any
                    // fraction.
                    return num.ToString();
                }

                decimal value = num / (decimal)Math.Pow( 10000, i );
                int wholeDigit = ( (int)value ).ToString().Length;

                // Decimal places fill the text to four digits, but one whole digit gets two
                // places. So 123456 gives 12.3456, two places, "12.34" plus the first unit; 56789
                // gives "5.67"; four whole digits get no dot.
                int decimalPointDigit = ( wholeDigit == 1 ? 2 : decimalDigit - wholeDigit );
                string strWhole = ( (int)value ).ToString();
                // The int cast truncates rather than rounds, and "D" pads with leading zeros, so a
                // fraction of 0.05 at two places shows "05".
                string strDecimal = ( (int)( (value % 1) * (decimal)Math.Pow( 10, decimalPointDigit ) ) ).ToString( "D" + decimalPointDigit );
                string result = strWhole;

                if ( decimalPointDigit > 0 )
                {
                    result += "." + strDecimal;
                }

                result += textAfterList[i];

                return result;
            }
        }

        return num.ToString();
    }

    static void SetTextAfter()
    {
        // The flag stops repeated calls from appending the suffixes again.
        if ( isTextAfterSet )
        {
            return;
        }
        textAfterList.Add( "" );
        textAfterList.Add( StringManager.Instance.Get( "SYSTEM_UI_NUM_UNIT_1" ) );
        textAfterList.Add( StringManager.Instance.Get( "SYSTEM_UI_NUM_UNIT_2" ) );
        textAfterList.Add( StringManager.Instance.Get( "SYSTEM_UI_NUM_UNIT_3" ) );
        textAfterList.Add( StringManager.Instance.Get( "SYSTEM_UI_NUM_UNIT_4" ) );
        textAfterList.Add( StringManager.Instance.Get( "SYSTEM_UI_NUM_UNIT_5" ) );
        textAfterList.Add( StringManager.Instance.Get( "SYSTEM_UI_NUM_UNIT_6" ) );
        isTextAfterSet = true;
    }

    public static bool IsZorome( decimal num )
    {
        string dispNumString = NumConvertToDispString( num );
        dispNumString = dispNumString.Replace( ".", "" );

        foreach ( string s in textAfterList )
        {
            if ( s != "" )
            {
                // Only digits should remain; 22220000 shows as 2222 plus a unit, which becomes
                // "2222".
                dispNumString = dispNumString.Replace( s, "" );
            }
        }

        // A single shown digit does not count as repeated, so 7 gives false.
        if ( dispNumString.Length <= 1 )
        {
            return false;
        }

        int firstDigit = int.Parse( dispNumString.Substring( 0, 1 ) );

        for(int i = 0; i < dispNumString.Length; ++ i )
        {
            if ( int.Parse( dispNumString.Substring( i, 1 ) ) != firstDigit )
            {
                return false;
            }
        }
        return true;
    }

    public static bool IsNumSumEqual( decimal num, int equalNum )
    {
        string dispNumString = NumConvertToDispString( num );
        dispNumString = dispNumString.Replace( ".", "" );

        foreach ( string s in textAfterList )
        {
            if ( s != "" )
            {
                dispNumString = dispNumString.Replace( s, "" );
            }
        }

        int numSum = 0;
        for ( int i = 0; i < dispNumString.Length; ++ i )
        {
            numSum += int.Parse( dispNumString.Substring( i, 1 ) );
        }

        // The digits come from the display text: 123456 shows "12.34", whose digits sum to 10, so
        // IsNumSumEqual(123456, 10) is true.
        return ( numSum == equalNum );
    }
}
