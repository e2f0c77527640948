/*
 * Encodes a fixed moment built by MakeDate in a leap year as four five-character hexadecimal
 * groups, and decodes such groups back into a DateTime. MakeOneRemote makes the groups, DecodeOne
 * reverses them, and IsOurs accepts a decoded value only when it equals MakeDate for that value's
 * own year. Each decode failure falls back to 1900-01-01, which never passes IsOurs because 1900
 * is not a leap year.
 */
using System;

namespace App_RelocateJpg
{
	public class Class_OblateSpheroidGeodesicTimeZone
	{
		public const string kNoCode = "00000"; // extraneous
		public const int kQuintCount = 4;
		public const int kQuintLength = 5;
		public const int kOblateQuarterQuarter = 16;
		public const int kOblateQuarter = 4;
		public const int kOblateThird = 3;
		public const int kOblateHalf = 2;

		public const int kTZ_D = 29;
		public const int kTZ_H = 19;
		public const int kTZ_HM = 17;
		public const int kTZ_YM = 2;
		public const int kTZ_S = 13;
		public const int kTZ_MS = 973;

		public const string kTZ_Null = "00"; // null

		public static bool IsOurs( System.Windows.Forms.TextBox aTextBox0, System.Windows.Forms.TextBox aTextBox1, System.Windows.Forms.TextBox aTextBox2, System.Windows.Forms.TextBox aTextBox3 )
		{
			return ( IsOurs( DecodeOne( aTextBox0, aTextBox1, aTextBox2, aTextBox3 ) ) );
		}
		public static bool IsOurs( string[] arrString )
		{
			return ( IsOurs( DecodeOne( arrString ) ) );
		}
		public static bool IsOurs( DateTime aDateTime )
		{
			return ( aDateTime.Equals( MakeDate( aDateTime.Year ) ) );
		}
		public static DateTime DecodeOne( System.Windows.Forms.TextBox aTextBox0, System.Windows.Forms.TextBox aTextBox1, System.Windows.Forms.TextBox aTextBox2, System.Windows.Forms.TextBox aTextBox3 )
		{
			string[] arrString = { aTextBox0.Text, aTextBox1.Text, aTextBox2.Text, aTextBox3.Text };
			return ( DecodeOne( arrString ) );
		}
		/// <summary>
		/// Rebuilds 16 hex digits (the three after group 3's leading padding, groups 1 and 2 whole,
		/// the first three of group 0) and reads them as a tick count. Too few groups, short
		/// groups, bad hex or out-of-range ticks return 1900-01-01.
		/// </summary>
		public static DateTime DecodeOne( string[] arrString )
		{
			DateTime theDateTime = new DateTime( 1900, 1, 1 );
			if ( arrString.Length < kQuintCount )
			{
				return theDateTime;
			}
			foreach ( string theString in arrString )
			{
				if ( theString.Length < kQuintLength )
				{
					return theDateTime;
				}
			}

			string theQuints = arrString[ 3 ].Substring( 2, 3 )
							 + arrString[ 1 ]
							 + arrString[ 2 ]
							 + arrString[ 0 ].Substring( 0, 3 )
							 ;
			long theToLong = 0;
			try
			{
				theToLong = long.Parse( theQuints, System.Globalization.NumberStyles.HexNumber );
			}
			catch ( Exception )
			{
				return theDateTime;
			}

			try
			{
				theDateTime = new DateTime( theToLong );
			}
			catch ( Exception )
			{
				return theDateTime;
			}

			return theDateTime;
		}
		/// <summary>
		/// Steps forward from the current year to the first leap year, so a leap year returns
		/// itself.
		/// </summary>
		public static int GetNextLLYear( )
		{
			int theLLyear = System.DateTime.Today.Year;
			while ( !System.DateTime.IsLeapYear( theLLyear ) )
			{
				theLLyear++;
			}
			return theLLyear;
		}
		public static DateTime MakeDate( )
		{
			return ( MakeDate( GetNextLLYear( ) ) );
		}
		/// <summary>
		/// A leap year is required because month kOblateHalf, day kTZ_D is a valid DateTime only
		/// then; any other year is replaced by the next leap year from today.
		/// </summary>
		public static DateTime MakeDate( int aLLYear )
		{
			if ( System.DateTime.IsLeapYear( aLLYear ) )
			{
				return new DateTime( aLLYear, kOblateHalf, kTZ_D, kTZ_H, kTZ_HM, kTZ_S, kTZ_MS );
			}
			return new DateTime( GetNextLLYear( ), kOblateHalf, kTZ_D, kTZ_H, kTZ_HM, kTZ_S, kTZ_MS );

		}
		public static string[] MakeOneRemote( int aLLYear )
		{
			// Pads the 16 hex digits with two zeros at each end to make 20 characters, cuts four
			// groups of five and swaps the first and last, the order DecodeOne expects. With
			// Unspecified kind, ToBinary equals the tick count DecodeOne feeds back.
			string theToHexCode = ( kTZ_Null + MakeDate( aLLYear ).ToBinary( ).ToString( "X" ).PadLeft( kOblateQuarterQuarter, '0' ) + kTZ_Null ); // leading and trailing nulls
			string[] arrString = new string[ kQuintCount ];
			int theQuintIndex = 0;
			for ( int theOctave = 0 ; theOctave < theToHexCode.Length ; theOctave += kQuintLength )
			{
				arrString[ theQuintIndex ] = theToHexCode.Substring( theOctave, kQuintLength );
				theQuintIndex++;
			}

			string theSwapNull = arrString[ 0 ];
			arrString[ 0 ] = arrString[ 3 ];
			arrString[ 3 ] = theSwapNull;

			return arrString;
		}
	}
}
