/*
 * Reads the first kilobyte of a JPEG file, finds the Exif marker and the TIFF byte order, follows
 * the GPS directory pointer in the first directory, and decodes latitude, longitude, altitude, GPS
 * time and date stamp into fields. FindGps runs IsNoExif, IsNoGps, CalcGps and then
 * IsNonsenseRemoved, keeping one FileStream open across those reads and closing it on each of its
 * return paths. The steps share the m_Bytes buffer with m_BytesRead and m_BytesInBuffer. A TIFF
 * offset from the file becomes a buffer index by adding m_Offset_Exif and subtracting the file
 * position of m_Bytes[0]. The public members give the result as signed or unsigned decimal
 * degrees, sortable strings, file-name suffixes and time gaps between two instances.
 */
using System;
using System.IO; // For FileInfo
using System.Text; // For StringBuilder
using System.Globalization; // For CultureInfo

namespace App_RelocateJpg
{
	public class Class_JpgGps
	{
		public Class_JpgGps( FileInfo aFileInfo )
		{
			// The sentinel must be set before Initialize, which copies it into m_DateTime_Gps;
			// NoDateFound later recognises it by its year 1900.
			m_NonceDate = new DateTime( 1900, 1, 1, 1, 1, 1 );
			Initialize( );
			m_FileInfo = aFileInfo;
		}
		/// <summary>
		/// Copies aLength bytes as one char each (byte value to char code); an invalid start, or
		/// any byte past the array end, gives an empty string rather than a partial one.
		/// </summary>
		private string StringFromOffset( int aOffset, int aLength )
		{
			if ( !IsOffsetValid( aOffset ) )
			{
				return string.Empty;
			}

			StringBuilder theStringBuilder = new StringBuilder( );
			for ( int theIndex = 0 ; theIndex < aLength ; theIndex++ )
			{
				try
				{
					theStringBuilder.Append( ( char )m_Bytes[ aOffset + theIndex ] );
				}
				catch ( Exception )
				{
					return string.Empty;
				}
			}
			return theStringBuilder.ToString( );
		}
		/// <summary>
		/// Reads an unsigned 16-bit value in the file's byte order: bytes 0x0C 0x00 give 12 in
		/// Intel order and 3072 in Motorola order. An invalid offset yields 0, which callers treat
		/// as an empty tag count.
		/// </summary>
		private int Int32FromOffset16( int aOffset )
		{
			if ( !IsOffsetValid( aOffset ) )
			{
				return 0;
			}
			if ( m_IsIntelByteOrder )
			{
				return ( ( ( m_Bytes[ aOffset + 1 ] << 8 ) & 0x0000FF00 ) | ( m_Bytes[ aOffset ] & 0x000000FF ) );
			}
			return ( ( ( m_Bytes[ aOffset ] << 8 ) & 0x0000FF00 ) | ( m_Bytes[ aOffset+1 ] & 0x000000FF ) );
		}
		/// <summary>
		/// Reads a 32-bit value in the file's byte order; the cast to int turns values of
		/// 0x80000000 and above negative, which IsNoGps treats as no GPS pointer. An invalid offset
		/// yields 0.
		/// </summary>
		private int Int32FromOffset( int aOffset )
		{
			if ( !IsOffsetValid( aOffset ) )
			{
				return 0;
			}
			if ( m_IsIntelByteOrder )
			{
				return ( int )( ( ( m_Bytes[ aOffset + 3 ] << 24 ) & 0xFF000000 ) | ( ( m_Bytes[ aOffset + 2 ] << 16 ) & 0x00FF0000 ) | ( ( m_Bytes[ aOffset + 1 ] << 8 ) & 0x0000FF00 ) | ( m_Bytes[ aOffset ] & 0x000000FF ) );
			}
			return ( int )( ( ( m_Bytes[ aOffset ] << 24 ) & 0xFF000000 ) | ( ( m_Bytes[ aOffset + 1 ] << 16 ) & 0x00FF0000 ) | ( ( m_Bytes[ aOffset + 2 ] << 8 ) & 0x0000FF00 ) | ( m_Bytes[ aOffset + 3 ] & 0x000000FF ) );
		}
		/// <summary>
		/// Scans only the filled bytes for the first four marker bytes and returns the index just
		/// past the six-byte marker, which is the start of the TIFF header, or -1; the loop bound
		/// keeps theIndex + 3 inside the filled part.
		/// </summary>
		private int OffsetOfExif( )
		{
			int theOffset = -1;

			int theLoop = m_BytesRead - kExif.Length;
			for ( int theIndex = 0 ; theIndex < theLoop ; theIndex++ )
			{
				if ( ( m_Bytes[ theIndex ]     == kExif[ 0 ] ) &&
					 ( m_Bytes[ theIndex + 1 ] == kExif[ 1 ] ) &&
					 ( m_Bytes[ theIndex + 2 ] == kExif[ 2 ] ) &&
					 ( m_Bytes[ theIndex + 3 ] == kExif[ 3 ] ) )
				{
					theOffset = theIndex + kExif.Length;
					break;
				}
			}
			return theOffset;
		}
		/// <summary>
		/// Divides the 32-bit numerator by the 32-bit denominator that follows it, e.g. 3000/100
		/// gives 30.0; a zero denominator gives 0.0 instead of an infinity or NaN, and equal parts
		/// short-cut to 1.0.
		/// </summary>
		private double CalcTiffRationalValue( int aOffset )
		{
			int theNumerator = Int32FromOffset( aOffset );
			int theDenominator = Int32FromOffset( aOffset + kBytesPerInt );
			if ( theDenominator == 0 )
			{
				return 0.0;
			}
			if ( theDenominator == theNumerator )
			{
				return 1.0;
			}
			double theQuotient = theNumerator;
			if ( theDenominator == 1 )
			{
				return theQuotient;
			}
			else
			{
				return theQuotient / theDenominator;
			}
		}
		private void Initialize( )
		{
			// Byte order defaults to Intel until IsNoExif reads the TIFF header, and -1 marks
			// offsets not found yet.
			m_IsIntelByteOrder = true;
			m_Offset_Exif = -1;
			m_Offset_StartFileToGPS = -1;
			m_BytesRead = 0;
			m_BytesInBuffer = 0;

			m_Longitude_Degrees = 0.0;
			m_Longitude_Minutes = 0.0;
			m_Longitude_Seconds = 0.0;
			m_Latitude_Degrees = 0.0;
			m_Latitude_Minutes = 0.0;
			m_Latitude_Seconds = 0.0;
			m_Altitude = 0;
			m_Time_Hours = 0;
			m_Time_Minutes = 0;
			m_Time_Seconds = 0;
			m_DateTime_Gps = m_NonceDate;
		}
		private void ReadForExif( )
		{
			// The stream stays open so ReadForGPS can keep reading forward; FindGps closes it.
			m_FileStream = m_FileInfo.OpenRead( );
			int theBufferLength = kBytesToRead + kBytesToParseGPS; // buffer holds read plus future
			m_Bytes = new byte[ theBufferLength ]; // implict zero
			m_BytesInBuffer = m_FileStream.Read( m_Bytes, 0, kBytesToRead );
			m_BytesRead += m_BytesInBuffer;
		}
		private bool IsBufferSufficent( )
		{
			// Counts the bytes from the GPS directory onward that have already been read. Example:
			// with 1000 bytes read and the directory at 800 this gives 200, so 365 are missing and
			// get appended at index 1000; they fit because the array has kBytesToParseGPS spare
			// slots beyond kBytesToRead.
			int theBytesFromStarGPS = m_BytesRead - m_Offset_StartFileToGPS;
			if ( theBytesFromStarGPS < 0 )
			{
				return false; // file-read never touch "future bytes" that _would_ have _refreshed_ into the buffer
			}

			int theBytesMissing = ( kBytesToParseGPS - theBytesFromStarGPS );
			if ( theBytesMissing < 1 )
			{
				return true; // buffer has all bytes to parse ahead
			}

			// Read may return fewer bytes near the end of the file; the buffer is still reported
			// as sufficient, and the slots not filled stay zero.
			int theBytesAdded = m_FileStream.Read( m_Bytes, m_BytesInBuffer, theBytesMissing );
			m_BytesInBuffer += theBytesAdded;
			m_BytesRead += theBytesAdded;

			return true;
		}
		/// <summary>
		/// File position of m_Bytes[0]; e.g. 3000 bytes read with 1000 in the buffer puts index 0
		/// at file position 2000.
		/// </summary>
		private int Offset_StartFileToStartBuffer( )
		{
			return ( m_BytesRead - m_BytesInBuffer );
		}
		/// <summary>
		/// Buffer index of the GPS directory, meaningful once ReadForGPS has brought it into the
		/// buffer.
		/// </summary>
		private int Offset_StartBufferToGPS( )
		{
			return ( m_Offset_StartFileToGPS - Offset_StartFileToStartBuffer( ) );
		}
		/// <summary>
		/// When the GPS directory lies beyond the bytes read so far, drops the buffer and reads
		/// whole kBytesToRead chunks into index 0 until the stream passes the directory start or
		/// reaches the end of the file, then tops the buffer up. Example: a directory at 2500 ends
		/// with file positions 2000 to 2999 in the buffer, the directory at index 500, and 65 more
		/// bytes appended.
		/// </summary>
		private void ReadForGPS( )
		{
			if ( IsBufferSufficent( ) )
			{
				return;
			}

			int theBufferLength = kBytesToRead + kBytesToParseGPS; // buffer holds read plus future
			m_Bytes = new byte[ theBufferLength ]; // intialize it to zeros
			while ( m_BytesRead < m_Offset_StartFileToGPS )
			{
				m_BytesInBuffer = m_FileStream.Read( m_Bytes, 0, kBytesToRead );
				m_BytesRead += m_BytesInBuffer;
				if ( m_BytesInBuffer == 0 )
				{
					break; // end of file
				}
			}

			IsBufferSufficent( );
		}
		/// <summary>
		/// Accepts offsets from 0 up to the filled length that still leave room in the array for a
		/// 32-bit read.
		/// </summary>
		private bool IsOffsetValid( int aOffset )
		{
			if ( aOffset < 0 )
			{
				return false;
			}
			if ( aOffset > m_BytesInBuffer )
			{
				return false;
			}
			if ( m_Bytes == null || aOffset > m_Bytes.Length - kBytesPerInt )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns true when the first chunk has no Exif marker. The first header byte decides byte
		/// order: 'I' means Intel (little-endian) and anything else Motorola.
		/// </summary>
		private bool IsNoExif( )
		{
			ReadForExif( );

			if ( ( m_Offset_Exif = OffsetOfExif( ) ) < 0 )
			{
				return true;
			}

			m_IsIntelByteOrder = ( m_Bytes[ m_Offset_Exif + kOffset_ExifToByteOrderMMII ] == kII_ForIntelByteOrder[ 0 ] );
			if ( m_IsIntelByteOrder )
			{
				// The GPS pointer tag 0x8825 is stored low byte first in Intel files, so the field
				// is swapped here and IsNoGps compares raw bytes against it.
				kGpsTag = new byte[ 2 ] { kGpsTag[ 1 ], kGpsTag[ 0 ] };
			}
			return false;
		}
		/// <summary>
		/// Walks the entries of the first directory, taken to start right after the 8-byte TIFF
		/// header, looking for the GPS pointer tag. Each entry is 12 bytes with its value at byte
		/// 8. The pointer is relative to the TIFF header, so adding m_Offset_Exif gives the file
		/// position of the GPS directory.
		/// </summary>
		private bool IsNoGps( )
		{
			int theStartFileToGpsDirectory = -1;

			int theOffsetToTaggedCount = m_Offset_Exif + kOffsetExifToTagCount;
			int theTagCount = Int32FromOffset16( theOffsetToTaggedCount );
			int offsetToFirstTaggedFirstCharacter = theOffsetToTaggedCount + kLengthOfTag;

			for ( int theIndex = 0 ; theIndex < theTagCount ; theIndex++ )
			{
				if ( offsetToFirstTaggedFirstCharacter < 0 || offsetToFirstTaggedFirstCharacter + 1 >= m_Bytes.Length )
				{
					break; // beyond the buffer
				}
				if ( ( m_Bytes[ offsetToFirstTaggedFirstCharacter ]     == kGpsTag[ 0 ] ) &&
						( m_Bytes[ offsetToFirstTaggedFirstCharacter + 1 ] == kGpsTag[ 1 ] ) )
				{
					theStartFileToGpsDirectory = Int32FromOffset( offsetToFirstTaggedFirstCharacter + kOffsetTagToValue );
					break; // found GPS
				}
				offsetToFirstTaggedFirstCharacter += kLengthEachTagged;
			}

			// A missing tag and a negative pointer both count as no GPS.
			if ( theStartFileToGpsDirectory < 0 )
			{
				return true; // no gps
			}

			m_Offset_StartFileToGPS = theStartFileToGpsDirectory + m_Offset_Exif;
			// This may refill the buffer, after which buffer indexes no longer equal file
			// positions; CalcGps corrects for that with Offset_StartFileToStartBuffer.
			ReadForGPS( );

			return false; // gps entry found
		}
		/// <summary>
		/// Returns true only when both Exif and a GPS pointer are found. On false the coordinate
		/// fields keep their Initialize values and the hemisphere strings stay unassigned, so
		/// members that read those strings need a true result first.
		/// </summary>
		public bool FindGps( )
		{
			if ( IsNoExif( ) )
			{
				m_FileStream.Close( );
				return false;
			}

			if ( IsNoGps( ) )
			{
				m_FileStream.Close( );
				return false;
			}

			CalcGps( );
			m_FileStream.Close( );
			// Each false result means one field was corrected, so repeating until true leaves
			// every checked field in range; with 19 numeric checks it stops after at most 20
			// calls.
			while ( !IsNonsenseRemoved( ) )
			{
				// each pass zeroes one nonsense value, until none is left
			}
			return true;
		}
		/// <summary>
		/// Checks fields in a fixed order, zeroes only the first one out of range and returns
		/// false. Ranges: latitude degrees 0 to 90, longitude degrees 0 to 180, coordinate minutes
		/// and seconds from 0 up to but not including 60, hours 0 to 23, time minutes and seconds 0
		/// to 59, altitude not negative. Example: latitude minutes of 75 become 0 on one call, and
		/// the next call returns true if nothing else is off.
		/// </summary>
		private bool IsNonsenseRemoved( )
		{
			if ( m_Latitude_Degrees > 90.0 )
			{
				m_Latitude_Degrees = 0.0;
				return false;
			}
			if ( m_Latitude_Degrees < 0 )
			{
				m_Latitude_Degrees = 0.0;
				return false;
			}
			if ( m_Longitude_Degrees > 180.0 )
			{
				m_Longitude_Degrees = 0;
				return false;
			}
			if ( m_Longitude_Degrees < 0 )
			{
				m_Longitude_Degrees = 0.0;
				return false;
			}
			if ( m_Latitude_Minutes >= 60.0 )
			{
				m_Latitude_Minutes = 0.0;
				return false;
			}
			if ( m_Latitude_Minutes < 0 )
			{
				m_Latitude_Minutes = 0.0;
				return false;
			}
			if ( m_Longitude_Minutes >= 60.0 )
			{
				m_Longitude_Minutes = 0.0;
				return false;
			}
			if ( m_Longitude_Minutes < 0 )
			{
				m_Longitude_Minutes = 0.0;
				return false;
			}
			if ( m_Latitude_Seconds >= 60.0 )
			{
				m_Latitude_Seconds = 0.0;
				return false;
			}
			if ( m_Latitude_Seconds < 0 )
			{
				m_Latitude_Seconds = 0.0;
				return false;
			}
			if ( m_Longitude_Seconds >= 60.0 )
			{
				m_Longitude_Seconds = 0.0;
				return false;
			}
			if ( m_Longitude_Seconds < 0 )
			{
				m_Longitude_Seconds = 0.0;
				return false;
			}
			if ( m_Time_Hours > 23 )
			{
				m_Time_Hours = 0;
				return false;
			}
			if ( m_Time_Hours < 0 )
			{
				m_Time_Hours = 0;
				return false;
			}
			if ( m_Time_Minutes > 59 )
			{
				m_Time_Minutes = 0;
				return false;
			}
			if ( m_Time_Minutes < 0 )
			{
				m_Time_Minutes = 0;
				return false;
			}
			if ( m_Time_Seconds > 59 )
			{
				m_Time_Seconds = 0;
				return false;
			}
			if ( m_Time_Seconds < 0 )
			{
				m_Time_Seconds = 0;
				return false;
			}
			if ( m_Altitude < 0 )
			{
				m_Altitude = 0;
				return false;
			}
			// Hemisphere letters other than the expected pair are blanked without returning false,
			// so this cleanup happens on the final passing call; IsLatitudeNegative and
			// IsLongitudeNegative treat a blank as positive.
			if ( !m_EastWestLongitude.Equals( "E" )
				&& !m_EastWestLongitude.Equals( "W" ) )
			{
				m_EastWestLongitude = string.Empty;
			}
			if ( !m_NorthSouthLatitude.Equals( "N" )
				&& !m_NorthSouthLatitude.Equals( "S" ) )
			{
				m_NorthSouthLatitude = string.Empty;
			}
			return true;
		}
		/// <summary>
		/// Compares one byte of a multi-byte value, with aIndexInValue counted from the most
		/// significant byte, so one call works in both byte orders. Example: for tag 0x001D with
		/// length 2 and index 1, Intel order checks m_Bytes[aOffsetToValue] and Motorola order
		/// checks m_Bytes[aOffsetToValue + 1]. Positions out of range compare as false.
		/// </summary>
		private bool IsEqualByteYofZ( byte aByte, int aOffsetToValue, int aIndexInValue, int aValueLength )
		{
			int theIndexInValue = aValueLength - 1;
			theIndexInValue = ( m_IsIntelByteOrder ? ( theIndexInValue - aIndexInValue ) : aIndexInValue );
			if ( aOffsetToValue < 0 || aOffsetToValue > m_Bytes.Length - aValueLength || theIndexInValue < 0 || theIndexInValue >= aValueLength )
			{
				return false;
			}
			return ( m_Bytes[ aOffsetToValue + theIndexInValue ] == aByte );
		}
		/// <summary>
		/// Scans at most 26 twelve-byte entries from aOffset for one whose tag low byte is 0x1D,
		/// and returns its value field, the TIFF-relative position of the date text; 0 means none
		/// was found. Only the low byte is compared.
		/// </summary>
		private int FindDateOffset( int aOffset )
		{
			int offsetToTag = aOffset;
			const int kTagCount = 26;
			int indexOfTag = 0;
			for ( ; indexOfTag < kTagCount ; indexOfTag++ )
			{
				if ( IsEqualByteYofZ( 0x1D, offsetToTag, 1, 2 ) ) // date stamp tag
				{
					break;
				}
				offsetToTag += kLengthEachTagged;
			}
			if ( indexOfTag >= kTagCount )
			{
				return 0; // no date
			}

			return ( Int32FromOffset( offsetToTag + kOffsetTagToValue ) );
		}
		/// <summary>
		/// Reads the GPS directory by entry position, not by tag. Entry 1 holds the latitude letter
		/// inline, entry 2 the position of the latitude data and entry 3 the longitude letter, and
		/// the date search starts at entry 4. The numbers are then read as consecutive 8-byte
		/// rationals starting at the latitude data: three for latitude, three for longitude, one
		/// for altitude when an altitude tag sits at entry 5 or 6, and three for the time.
		/// </summary>
		private void CalcGps( )
		{
			int theOffsetToTaggedCount = Offset_StartBufferToGPS( );
			Int32FromOffset16( theOffsetToTaggedCount ); // tag count, unused
			int offsetToTag = theOffsetToTaggedCount + kLengthOfTag;

			bool hasAltitude = IsEqualByteYofZ( 6, offsetToTag + 5 * kLengthEachTagged, 1, 2 ) || IsEqualByteYofZ( 6, offsetToTag + 6 * kLengthEachTagged, 1, 2 ); // Altitude tag, if any, follows Longitude (after AltitudeRef, if any)
			offsetToTag += kLengthEachTagged;
			m_NorthSouthLatitude = StringFromOffset( offsetToTag + kOffsetTagToValue, 1 ); // North-South
			offsetToTag += kLengthEachTagged;
			int theOffset_OfValueLatitude = Int32FromOffset( offsetToTag + kOffsetTagToValue ); // Latitude In 3-Rational
			offsetToTag += kLengthEachTagged;
			m_EastWestLongitude = StringFromOffset( offsetToTag + kOffsetTagToValue, 1 ); // East-West
			offsetToTag += kLengthEachTagged;
			int theOffset_OfValueDate = FindDateOffset( offsetToTag ); // Find Date, if any (this tag can be anywhere, they are organized by the value of the tag as hex)

			// Turns the TIFF-relative latitude position into a buffer index. Example: a TIFF
			// header at file position 12, a value of 672 and a buffer starting at file position 0
			// give index 684.
			int theOffsetToValues = theOffset_OfValueLatitude + m_Offset_Exif - Offset_StartFileToStartBuffer( );

			m_Latitude_Degrees = CalcTiffRationalValue( theOffsetToValues );
			theOffsetToValues += kBytesPerRationalValue;
			m_Latitude_Minutes = CalcTiffRationalValue( theOffsetToValues );
			theOffsetToValues += kBytesPerRationalValue;
			m_Latitude_Seconds = CalcTiffRationalValue( theOffsetToValues );

			theOffsetToValues += kBytesPerRationalValue;
			m_Longitude_Degrees = CalcTiffRationalValue( theOffsetToValues );
			theOffsetToValues += kBytesPerRationalValue;
			m_Longitude_Minutes = CalcTiffRationalValue( theOffsetToValues );
			theOffsetToValues += kBytesPerRationalValue;
			m_Longitude_Seconds = CalcTiffRationalValue( theOffsetToValues );

			// Without an altitude tag, the time rationals are taken to follow longitude directly.
			if ( hasAltitude )
			{
				theOffsetToValues += kBytesPerRationalValue;
				m_Altitude = ( int ) CalcTiffRationalValue( theOffsetToValues );
			}

			theOffsetToValues += kBytesPerRationalValue;
			m_Time_Hours = ( int ) CalcTiffRationalValue( theOffsetToValues );
			theOffsetToValues += kBytesPerRationalValue;
			m_Time_Minutes = ( int ) CalcTiffRationalValue( theOffsetToValues );
			theOffsetToValues += kBytesPerRationalValue;
			m_Time_Seconds = ( int ) CalcTiffRationalValue( theOffsetToValues );

			theOffsetToValues += kBytesPerRationalValue;
			m_DateTime_Gps = m_NonceDate; // initialize to default e.g. "1900-01-01"
			// A zero from FindDateOffset leaves the 1900 sentinel in place, so NoDateFound reports
			// true.
			if ( theOffset_OfValueDate == 0 )
			{
				return; // no date
			}

			theOffsetToValues = theOffset_OfValueDate + m_Offset_Exif - Offset_StartFileToStartBuffer( ); // no rational format
			string theDateString = StringFromOffset( theOffsetToValues, 10 ); // e.g. "2009:12:31"
			// Turning colons into slashes lets DateTime.Parse, which uses the current culture,
			// read the stamp; a failed parse is swallowed and the sentinel stays.
			theDateString = theDateString.Replace( ":", "/" );

			try
			{
				m_DateTime_Gps = DateTime.Parse( theDateString );
			}
			catch ( Exception )
			{
			}
		}
		/// <summary>
		/// Truncates toward zero, dropping any fraction of a degree the rational held.
		/// </summary>
		public int LatitudeDegrees
		{
			get
			{
				return ( int )m_Latitude_Degrees;
			}
		}
		public decimal LatitudeMinutes
		{
			get
			{
				return ( decimal )m_Latitude_Minutes;
			}
		}
		public decimal LatitudeSeconds
		{
			get
			{
				return ( decimal )m_Latitude_Seconds;
			}
		}
		public int LongitudeDegrees
		{
			get
			{
				return ( int )m_Longitude_Degrees;
			}
		}
		public decimal LongitudeMinutes
		{
			get
			{
				return ( decimal )m_Longitude_Minutes;
			}
		}
		public decimal LongitudeSeconds
		{
			get
			{
				return ( decimal )m_Longitude_Seconds;
			}
		}
		/// <summary>
		/// The _Double members negate degrees, minutes and seconds together for a western
		/// longitude, so Longitude_Double can simply add them.
		/// </summary>
		public double LongitudeDegrees_Double
		{
			get
			{
				if ( IsLongitudeNegative( ) )
				{
					return ( 0 - m_Longitude_Degrees );
				}
				return ( m_Longitude_Degrees );
			}
		}
		public double LongitudeMinutes_Double
		{
			get
			{
				if ( IsLongitudeNegative( ) )
				{
					return ( 0 - m_Longitude_Minutes );
				}
				return ( m_Longitude_Minutes );
			}
		}
		public double LongitudeSeconds_Double
		{
			get
			{
				if ( IsLongitudeNegative( ) )
				{
					return ( 0 - m_Longitude_Seconds );
				}
				return ( m_Longitude_Seconds );
			}
		}
		public double LatitudeDegrees_Double
		{
			get
			{
				if ( IsLatitudeNegative( ) )
				{
					return ( 0 - m_Latitude_Degrees );
				}
				return ( m_Latitude_Degrees );
			}
		}
		public double LatitudeMinutes_Double
		{
			get
			{
				if ( IsLatitudeNegative( ) )
				{
					return ( 0 - m_Latitude_Minutes );
				}
				return ( m_Latitude_Minutes );
			}
		}
		public double LatitudeSeconds_Double
		{
			get
			{
				if ( IsLatitudeNegative( ) )
				{
					return ( 0 - m_Latitude_Seconds );
				}
				return ( m_Latitude_Seconds );
			}
		}
		/// <summary>
		/// Returns the current day, whatever the file holds.
		/// </summary>
		public DateTime EmbeddedDateTime
		{
			get
			{
				return DateTime.Today;
			}
		}
		public int TimeHours
		{
			get
			{
				return m_Time_Hours;
			}
		}
		public int TimeMinutes
		{
			get
			{
				return m_Time_Minutes;
			}
		}
		public int TimeSeconds
		{
			get
			{
				return m_Time_Seconds;
			}
		}
		public int Altitude
		{
			get
			{
				// After FindGps the nonsense pass has already raised negative altitudes to 0.
				if ( m_Altitude == -1 )
				{
					return 0;
				}
				return m_Altitude;
			}
		}
		public string NorthSouth
		{
			get
			{
				return m_NorthSouthLatitude;
			}
		}
		public string EastWest
		{
			get
			{
				return m_EastWestLongitude;
			}
		}
		public bool IsLatitudeNegative( )
		{
			// Only the first letter is tested; an empty string counts as north.
			if ( m_NorthSouthLatitude.Length == 0 )
			{
				return false;
			}
			return m_NorthSouthLatitude.StartsWith( "S" );
		}
		public bool IsLongitudeNegative( )
		{
			if ( m_EastWestLongitude.Length == 0 )
			{
				return false;
			}
			return m_EastWestLongitude.StartsWith( "W" );
		}
		public FileInfo GpsFile
		{
			get
			{
				return m_FileInfo;
			}
		}
		public DateTime GpsDate
		{
			get
			{
				return m_DateTime_Gps;
			}
		}
		public DateTime GpsDateTime
		{
			get
			{
				// Joins the date stamp with the separate time fields; the clamping done by FindGps
				// keeps hour, minute and second valid for this constructor.
				return new DateTime( m_DateTime_Gps.Year, m_DateTime_Gps.Month, m_DateTime_Gps.Day, m_Time_Hours, m_Time_Minutes, m_Time_Seconds );
			}
		}
		public string TimeSort
		{
			get
			{
				return ( GpsDateTime.ToString( "HH:mm:ss" ) );
			}
		}
		public string DateSort
		{
			get
			{
				return ( m_DateTime_Gps.ToString( "yyyy-MM-dd" ) );
			}
		}
		public string MakeLatitudeLongitudeSuffix( )
		{
			// Scales unsigned decimal degrees by 100 and rounds with the "0000" format, which pads
			// to at least four digits: 33.868 S and 151.209 E give "_3387S_15121E".
			double theLatitude = Latitude_DoubleUnsigned * 100.0; // "1234.567N"
			double theLongitude = Longitude_DoubleUnsigned * 100.0; // "1234.567W"
			return ( @"_" + theLatitude.ToString( "0000" ) + m_NorthSouthLatitude 
				   + @"_" + theLongitude.ToString( "0000" ) + m_EastWestLongitude );
		}
		public string MakeDateTimeFileSuffix( )
		{
			return ( GpsDateTime.ToString( @"_yyyyMMdd_HHmm" ) );
		}
		public string DateTimeSort
		{
			get
			{
				return ( DateSort + " " + TimeSort );
			}
		}
		public double Latitude_Double
		{
			get
			{
				// Adds parts of the same sign, e.g. S 33 degrees 52 minutes 4.8 seconds gives -33
				// - 0.8667 - 0.0013 = -33.868.
				return ( LatitudeDegrees_Double + LatitudeMinutes_Double / 60 + LatitudeSeconds_Double / 60 / 60 );
			}
		}
		public double Latitude_DoubleUnsigned
		{
			get
			{
				double d = Latitude_Double;
				if ( d < 0.0 )
				{
					return ( 0 - d );
				}
				return d;
			}
		}
		public string LatitudeSort
		{
			get
			{
				return m_NorthSouthLatitude + " " + Latitude_DoubleUnsigned.ToString( "00.000" );
			}
		}
		public double Longitude_Double
		{
			get
			{
				return ( LongitudeDegrees_Double + LongitudeMinutes_Double / 60 + LongitudeSeconds_Double / 60 / 60 );
			}
		}
		public double Longitude_DoubleUnsigned
		{
			get
			{
				double d = Longitude_Double;
				if ( d < 0.0 )
				{
					return ( 0 - d );
				}
				return d;
			}
		}
		public string LongitudeSort
		{
			get
			{
				return m_EastWestLongitude + " " + Longitude_DoubleUnsigned.ToString( "000.000" );
			}
		}
		/// <summary>
		/// Gives the other instance's time minus this one's, so a later other instance yields a
		/// positive span; a missing date on either side yields zero.
		/// </summary>
		public TimeSpan TimeDifference( Class_JpgGps aClass_JpgGps_Circumferal )
		{
			if ( NoDateFound )
			{
				return new TimeSpan( 0 );
			}
			if ( aClass_JpgGps_Circumferal.NoDateFound )
			{
				return new TimeSpan( 0 );
			}
			return ( aClass_JpgGps_Circumferal.GpsDateTime - GpsDateTime );
		}
		public double DaysDifference( Class_JpgGps aClass_JpgGps_Circumferal )
		{
			return ( TimeDifference( aClass_JpgGps_Circumferal ).TotalDays );
		}
		/// <summary>
		/// Compares the absolute gap in days with aTimeSpan; unlike TimeDifference, a missing date
		/// on either side gives false rather than a zero gap that would pass.
		/// </summary>
		public bool IsWithinTimeRange( Class_JpgGps aClass_JpgGps_Circumferal, TimeSpan aTimeSpan )
		{
			if ( NoDateFound )
			{
				return false;
			}
			if ( aClass_JpgGps_Circumferal.NoDateFound )
			{
				return false;
			}
			double theDaysDifference = DaysDifference( aClass_JpgGps_Circumferal );
			theDaysDifference = ( ( theDaysDifference < 0.0 ) ? ( 0 - theDaysDifference ) : theDaysDifference );
			return ( theDaysDifference <= aTimeSpan.TotalDays );
		}
		/// <summary>
		/// Writes the size of the gap at fixed width with the sign as a suffix, e.g. -1.5 days
		/// gives "0001.50-", so text sorting orders by size of gap.
		/// </summary>
		public string DaysDifferenceSort( Class_JpgGps aClass_JpgGps_Circumferal )
		{
			double d = DaysDifference( aClass_JpgGps_Circumferal );
			if ( d < 0.0 )
			{
				d = ( 0 - d );
				return ( d.ToString( "0000.00" ) + "-" );
			}
			return ( d.ToString( "0000.00" ) + "+" );
		}
		public bool NoDateFound
		{
			get
			{
				// Detects the 1900 sentinel by its year alone.
				return ( GpsDate.Year == 1900 );
			}
		}

		/// <summary>
		/// Set by IsNoExif; picks the byte order for every multi-byte read and for IsEqualByteYofZ.
		/// </summary>
		private bool m_IsIntelByteOrder;
		/// <summary>
		/// File position of the TIFF header, just past the Exif marker; every TIFF offset is
		/// relative to it.
		/// </summary>
		private int m_Offset_Exif;

		/// <summary>
		/// OffsetOfExif compares only the first four bytes, but skips the full length to reach the
		/// TIFF header.
		/// </summary>
		private byte[] kExif = new byte[ 6 ] { ( byte )'E', ( byte )'x', ( byte )'i', ( byte )'f', 0x00, 0x00 };
		private int kOffset_ExifToByteOrderMMII = 0; // the byte order "II" or "MM" opens the Tiff header right after "Exif0x000x00"

		/// <summary>
		/// Holds the GPS pointer tag 0x8825 in Motorola order until IsNoExif swaps it for Intel
		/// files.
		/// </summary>
		private byte[] kGpsTag = new byte[ 2 ] { 0x88, 0x25 }; // "16" order will flip for Intel ordering

		private byte[] kMM_ForMotorolaByteOrder = new byte[ 2 ] { ( byte )'M', ( byte )'M' }; // "77"
		private byte[] kII_ForIntelByteOrder = new byte[ 2 ] { ( byte )'I', ( byte )'I' }; // "73"

		private const int kOffsetExifToTagCount = 8; // Tag Count

		private const int kLengthEachTagged = 12; // 12-byte record { 2-byte, 2-byte, 4-byte, 4-byte } 

		private const int kOffsetTagToValue = 8;
		private const int kLengthOfValue = 4;
		private const int kLengthOfTag = 2;

		private const int kBytesToRead = 4 * 250;
		private const int kBytesPerRationalValue = 8; // 32-bits num + 32-bits den
		private const int kBytesPerInt = 4; // 32-bit
		private const int kBytesPerGpsValue = 24;

		private const int kBytesToParseGPS = 565; // The Entire GPS-Block

		/// <summary>
		/// m_Bytes[0] is file position m_BytesRead - m_BytesInBuffer, and the kBytesToParseGPS
		/// slots beyond kBytesToRead take bytes appended by IsBufferSufficent.
		/// </summary>
		private byte[] m_Bytes;

		/// <summary>
		/// Total bytes taken from the stream, so also its current position.
		/// </summary>
		private int m_BytesRead = 0;
		private int m_BytesInBuffer = 0;

		private double m_Longitude_Degrees;
		private double m_Longitude_Minutes;
		private double m_Longitude_Seconds;
		private double m_Latitude_Degrees;
		private double m_Latitude_Minutes;
		private double m_Latitude_Seconds;

		private int m_Time_Hours;
		private int m_Time_Minutes;
		private int m_Time_Seconds;

		private int m_Altitude;
		private DateTime m_DateTime_Gps;
		/// <summary>
		/// Sentinel 1900-01-01 01:01:01, meaning no date stamp.
		/// </summary>
		private DateTime m_NonceDate;

		private FileInfo m_FileInfo;
		private FileStream m_FileStream;

		private string m_NorthSouthLatitude;
		private string m_EastWestLongitude;

		/// <summary>
		/// File position of the GPS directory: the pointer found by IsNoGps plus m_Offset_Exif.
		/// </summary>
		private int m_Offset_StartFileToGPS;
	}
}
