using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Cognex.CheckMate
{
  /// <summary>
  /// Writes the display language and default keyboard into the hive of the account whose SID ends
  /// in -500, then restarts.
  /// </summary>
  class LanguageChanger
  {
    /// <summary>
    /// Preload values are lowercased before comparison, so this ID and every map value must be
    /// lowercase hex.
    /// </summary>
    readonly string kDefaultKeyboard = "00000409";
    readonly Dictionary<Int32, string> kLCIDToInputLCIDMap_;
    string activeUserSID_;

    public void ChangeOSLanguage( string toLang )
    {
      SearchForActiveUserSIDInRegistry();
      if( toLang == null || activeUserSID_ == null )
      {
        return;
      }

      System.Globalization.CultureInfo newCulture = 
        new System.Globalization.CultureInfo( toLang, false );

      Int32 LCID = newCulture.TextInfo.LCID;

      // LCID 1034 is "es-ES" for "Traditional sorting" for spanish. 
      // Ignore this because it causes installation failure
      if( LCID == 1034 )
      {
        // 3082 is 0x0C0A, the key used in the keyboard map, so this remap also finds the Spanish
        // keyboard.
        LCID = 3082;
      }

      string localeID = LCID.ToString( "X4" );
      // Eight hex digits, e.g. German 1031 becomes "00000407".
      string LCIDString = LCID.ToString( "X8" );
      Console.WriteLine( localeID );

      // Without the panel PC's registry (e.g. under Mono) the language cannot be set, and the
      // device is not restarted.
      try
      {
      // open user subkey
      RegistryKey userMuiPending = Registry.Users.OpenSubKey( 
        activeUserSID_ + @"\Control Panel\Desktop", true );
      if( userMuiPending == null )
      {
        userMuiPending = Registry.Users.CreateSubKey( 
          activeUserSID_ + @"\Control Panel\Desktop" );
      }

      // set language pending value
      userMuiPending.SetValue( @"MUILanguagePending", LCIDString, 
        RegistryValueKind.String );

      // DeleteSubKeyTree throws ArgumentException when the key is absent.
      try
      {
        // delete the subkey
        Registry.Users.DeleteSubKeyTree( activeUserSID_ + 
          @"\Software\Microsoft\Windows\ShellNoRoam\MUICache" );
      }
      catch( ArgumentException )
      {
        // MUI cache doesn't exist, don't worry about it
      }

      ChangeDefaultKeyboard( LCID );
      }
      catch( Exception ex )
      {
        MessageBox.Show( Properties.Resources.OperationFailed + " " + ex.Message );
        return;
      }

      // Kept last so every registry write is done before the device restarts.
      SensorView890.Restart();
    }

    private void ChangeDefaultKeyboard( Int32 LCID )
    {
      string keyboardKey = activeUserSID_ + @"\Keyboard Layout\Preload";
      RegistryKey activeUserKryPreload =
        Registry.Users.OpenSubKey( keyboardKey );
      if( activeUserKryPreload == null )
      {
        return;
      }

      // Get the list of installed keyboards.
      // The current default keyboard is at key index 0
      List<string> keyboards
        = new List<string>( activeUserKryPreload.ValueCount );
      // Preload values are named "1", "2", and so on; names are assumed contiguous up to
      // ValueCount, and missing ones are skipped.
      for( int i = 0; i < activeUserKryPreload.ValueCount; ++i )
      {
        string keyboard
          = activeUserKryPreload.GetValue( ( i + 1 ).ToString() ) as string;
        if( keyboard != null )
        {
          keyboards.Add( keyboard.ToLower() );
        }
      }


      // Get the keyboard specified by the language LCID.
      string toInputLCID;
      if( kLCIDToInputLCIDMap_.ContainsKey( LCID ) )
      {
        toInputLCID = kLCIDToInputLCIDMap_[LCID];
      }
      else
      {
        // Languages without an entry fall back to the US keyboard, which must still be installed
        // to be applied.
        toInputLCID = kDefaultKeyboard;
      }

      // If this keyboard is not installed, don't change default
      if( !keyboards.Contains( toInputLCID ) )
      {
        return;
      }

      // Move this keyboard to first place (default)
      keyboards.Remove( toInputLCID ); // must remove it before adding in case 
                                       // index 0 was set to another keyboard
      keyboards.Insert( 0, toInputLCID );

      // Re-write keys to windows registry
      Registry.Users.DeleteSubKey( keyboardKey );
      RegistryKey preloadKeyboard = Registry.Users.CreateSubKey( keyboardKey );
      for( int i = 0; i < keyboards.Count; ++i )
      {
        preloadKeyboard.SetValue( ( i + 1 ).ToString(), keyboards[i] );
      }

    }

    private void SearchForActiveUserSIDInRegistry()
    {
      string[] SIDsAtHKUSHive = Registry.Users.GetSubKeyNames();
      foreach( string SID in SIDsAtHKUSHive )
      {
        if( SID.StartsWith( "S-1-5-21-" ) && SID.EndsWith( "-500" ) )
        {
          activeUserSID_ = SID.Substring( SID.IndexOf( "S-1-5-21-" ) );
          break;
        }
      }
    }

    /// <summary>
    /// Keys are display-language LCIDs; values are keyboard IDs in the Preload format.
    /// </summary>
    public LanguageChanger()
    {
      // Initialize the dictionary of language to language input locale
      kLCIDToInputLCIDMap_ = new Dictionary<int, string>();

      kLCIDToInputLCIDMap_.Add( 0x409, kDefaultKeyboard ); // "American English"
      kLCIDToInputLCIDMap_.Add( 0x407, "00000407" ); // "German"
      kLCIDToInputLCIDMap_.Add( 0xc0a, "0000040a" ); // "Spanish (Spain)"
      kLCIDToInputLCIDMap_.Add( 0x40c, "0000040c" ); // "French (France)"
      kLCIDToInputLCIDMap_.Add( 0x410, "00000410" ); // "Italian (Italy)"
      kLCIDToInputLCIDMap_.Add( 0x411, "00000411" ); // "Japanese"
      kLCIDToInputLCIDMap_.Add( 0x412, "00000412" ); // "Korean"
      kLCIDToInputLCIDMap_.Add( 0x816, "00000816" ); // "Portuguese (Portugal)"
      kLCIDToInputLCIDMap_.Add( 0x416, "00000416" ); // "Portuguese (Brazil)"
      kLCIDToInputLCIDMap_.Add( 0x804, "00000804" ); // "Chinese (China)"
      kLCIDToInputLCIDMap_.Add( 0x404, "d0000804" ); // "Chinese (Taiwan)"
    }
  }
}
