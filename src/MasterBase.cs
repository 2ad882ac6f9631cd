/*
 * Fills a subclass's instance properties from a column-name to text dictionary through reflection,
 * converting each text to the property's type.
 */
using System.Collections.Generic;
using System.Reflection;

public class MasterBase
{
    public void Load( Dictionary<string, string> param )
    {
        foreach ( string key in param.Keys )
        {
            // Keys with no matching property are skipped by SetField, so extra columns are
            // ignored.
            SetField( key, param[key] );
        }
    }

    // 以下リフレクション　列名の変数にデータを格納
    void SetField( string key, string value  )
    {
        // Only properties are matched, not fields, and the key must match the property name's case
        // exactly.
        PropertyInfo prop = GetType().GetProperty( key, BindingFlags.Public | BindingFlags.NonPublic
                                    | BindingFlags.Instance );
        // 指定された変数がないかも
        if ( prop == null )
        {
            return;
        }
        // 空文字だったら数値型を0にするね
        if ( value == string.Empty && prop.PropertyType != typeof( string ) )
        {
            // An empty cell becomes "0", which parses as zero for numeric types and as false for
            // bool.
            value = "0";
        }

        // 型を見て対応した型に変換
        if ( prop.PropertyType == typeof( int ) )
        {
            // Parse throws on text that is not a number; property types not handled below are left
            // unchanged.
            prop.SetValue( this, int.Parse( value ), null );
        }
        else if ( prop.PropertyType == typeof( string ) )
        {
            prop.SetValue( this, value, null );
        }
        else if ( prop.PropertyType == typeof( double ) )
        {
            prop.SetValue( this, double.Parse( value ), null );
        }
        else if ( prop.PropertyType == typeof( float ) )
        {
            prop.SetValue( this, float.Parse( value ), null );
        }
        else if ( prop.PropertyType == typeof( decimal ) )
        {
            prop.SetValue( this, decimal.Parse( value ), null );
        }
        else if ( prop.PropertyType == typeof( bool ) )
        {
            // Only "0" (or an empty cell) gives false; "1" or "yes" both give true.
            prop.SetValue( this, ( value == "0" ? false : true ), null );
        }
    }
}
