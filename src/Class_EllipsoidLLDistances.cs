using System;
using System.Windows.Forms;

namespace App_RelocateJpg {
	/// <summary>
	/// Class_EllipsoidLLDistances.cs : Transformed from JS to C#
	/// </summary>
	public class Class_EllipsoidLLDistances {

		#region - Construction, Destruction -=【Construction,Destruction】=-

		/// <summary>
		/// Ctor : Center taken from the GPS data of a JPG
		/// Ctor : 中心点をJPGのGPS情報から受け取る
		/// </summary>
		/// <param name="aClass_JpgGps">GPS data of the center point</param>
		public Class_EllipsoidLLDistances(Class_JpgGps aClass_JpgGps) {
			// Each part is added as it stands, so a negative coordinate needs all three parts
			// negative. The range starts at zero, so until Range_Miles is set only a point at
			// distance 0 counts as within range.
			m_Lat_Center = GeoRadians( aClass_JpgGps.LatitudeDegrees_Double, aClass_JpgGps.LatitudeMinutes_Double, aClass_JpgGps.LatitudeSeconds_Double );
			m_Lon_Center = GeoRadians( aClass_JpgGps.LongitudeDegrees_Double, aClass_JpgGps.LongitudeMinutes_Double, aClass_JpgGps.LongitudeSeconds_Double );
			m_Range_Km = 0;
		}

		/// <summary>
		/// Ctor || Construction ... Degree, Minutes, and Seconds as strings, plus south and west flags
		/// Ctor || 構築　度、分、秒を個々表す文字列　＋南北・東西フラグ
		/// The signs of the strings are stripped; isSouth and isWest make the values negative.
		/// </summary>
		public Class_EllipsoidLLDistances(
			string aLat_DString, string aLat_MString, string aLat_SString, 
			string aLon_DString, string aLon_MString, string aLon_SString, bool isSouth, bool isWest) {
				//
				double	f_Lat_Degrees = ParseDoubleStripSign( aLat_DString );
				// Parts that fail to parse count as 0, and any minus sign is dropped, so the
				// hemisphere comes only from isSouth and isWest.
				double	f_Lat_Minutes = ParseDoubleStripSign( aLat_MString );
				double	f_Lat_Seconds = ParseDoubleStripSign( aLat_SString );
				//
				double	f_Lon_Degrees = ParseDoubleStripSign( aLon_DString );
				double	f_Lon_Minutes = ParseDoubleStripSign( aLon_MString );
				double	f_Lon_Seconds = ParseDoubleStripSign( aLon_SString );
				// The sign is determined by isWest and isSouth only
				                     m_Lat_Center = GeoRadians( f_Lat_Degrees, f_Lat_Minutes, f_Lat_Seconds );
				                     m_Lon_Center = GeoRadians( f_Lon_Degrees, f_Lon_Minutes, f_Lon_Seconds );
				// The flag negates the summed angle, not each part, so 0° 30' W still becomes
				// -0.5°.
				if( isWest ) { m_Lon_Center = 0 - m_Lon_Center; }
				if( isSouth ) { m_Lat_Center = 0 - m_Lat_Center; }
				// Range defaults to zero.
				m_Range_Km = 0;  // See IsMileRangeZero(), Range_Miles
			}

		/// <summary>
		/// Ctor || Construction ... Degrees, minutes, seconds of latitude and longitude
		/// Ctor || 構築　緯度と経度の度、分、秒　６要素から構成
		/// </summary>
		public Class_EllipsoidLLDistances( double aLat_Degrees, double aLat_Minutes, double aLat_Seconds, double aLon_Degrees, double aLon_Minutes, double aLon_Seconds ) {
			m_Lat_Center = GeoRadians( aLat_Degrees, aLat_Minutes, aLat_Seconds );
			m_Lon_Center = GeoRadians( aLon_Degrees, aLon_Minutes, aLon_Seconds );
			// Range defaults to zero.
			// 連繋は IsMileRangeZero()、Range_Miles
			m_Range_Km = 0; 
		}

		/// <summary>
		/// Ctor || Construction ... Degrees, minutes, seconds of latitude and longitude, plus south and west flags
		/// Ctor || 構築　緯度と経度の度、分、秒　＋南北・東西フラグ
		/// </summary>
		public Class_EllipsoidLLDistances( double aLat_Degrees, double aLat_Minutes, double aLat_Seconds, double aLon_Degrees, double aLon_Minutes, double aLon_Seconds, bool isSouth, bool isWest ) {
			// Negating all three parts keeps their signs in agreement, so the sum is the negated
			// angle. For example, 35° 39' 36" S gives -35.66°.
			if( isSouth  )  m_Lat_Center = GeoRadians( 0 - aLat_Degrees, 0 - aLat_Minutes, 0 - aLat_Seconds ); 
			else  m_Lat_Center = GeoRadians( aLat_Degrees, aLat_Minutes, aLat_Seconds );
			if( isWest )  m_Lon_Center = GeoRadians( 0 - aLon_Degrees, 0 - aLon_Minutes, 0 - aLon_Seconds );
			else  m_Lon_Center = GeoRadians( aLon_Degrees, aLon_Minutes, aLon_Seconds );
			// Range defaults to zero.
			// 連繋は IsMileRangeZero()、Range_Miles
			m_Range_Km = 0; 
		}

		/// <summary>
		/// Ctor || Construction (Degrees and minutes, representing individually, with latitude and longitude of four arguments)
		/// Ctor || 構築（度と分、それぞれ別々に表す、と緯度と経度４要素から構成　のCtor）
		/// </summary>
		public Class_EllipsoidLLDistances( double aLat_Center_Degrees, double aLat_Center_Minutes, double aLon_Center_Degrees, double aLon_Center_Minutes ) {
			// This form has no seconds. Minutes may carry a fraction, e.g. 39.6' gives 35.66° with
			// 35 degrees.
			m_Lat_Center = GeoRadians( aLat_Center_Degrees, aLat_Center_Minutes );
			m_Lon_Center = GeoRadians( aLon_Center_Degrees, aLon_Center_Minutes );
			// Range defaults to zero.
			// 連繋は IsMileRangeZero()、Range_Miles
			m_Range_Km = 0; 
		}

		/// <summary>
		/// Ctor || 構築（度と分　それぞれ別々に表す、と　緯度　と　経度　の４要素　＋範囲から構成　のCtor）
		/// </summary>
		/// <param name="aLat_Center_Degrees">Lat degrees</param>
		/// <param name="aLat_Center_Minutes">Lat minutes</param>
		/// <param name="aLon_Center_Degrees">Lon degrees</param>
		/// <param name="aLon_Center_Minutes">Lon minutes</param>
		/// <param name="aRange_Miles">Range in miles</param>
		public Class_EllipsoidLLDistances( double aLat_Center_Degrees, double aLat_Center_Minutes, double aLon_Center_Degrees, double aLon_Center_Minutes, double aRange_Miles ) {
			// The range is kept in km. For example, 10 miles gives 16.09344 km.
			m_Lat_Center = GeoRadians( aLat_Center_Degrees, aLat_Center_Minutes );
			m_Lon_Center = GeoRadians( aLon_Center_Degrees, aLon_Center_Minutes );
			// Range given in miles, kept in km.
			m_Range_Km = aRange_Miles * kKmPerMile; 
		}
		#endregion

		#region - Properties -=【Properties】=-

		/// <summary>
		/// Range_Miles uses Int with no decimals etc. for simple restriction 
		/// Range_Miles プロパティ（小数点以下は省く　単純制限整合性のためInt型にしてある）
		/// </summary>
		public int Range_Miles {
			// The int cast truncates toward zero. For example, a range of 8 km reads back as 4
			// miles (4.97 truncated).
			get { return (int)(m_Range_Km * kMilesPerKm); }
			set { m_Range_Km = value * kKmPerMile; }
		}

		#endregion

		#region - Utility Functions -=【Utility Functions】=-

		/// <summary>
		/// IsMileRangeZero() method // m_Range_Kmが5km未満かどうか
		/// Is the current range below 5 km?
		/// </summary>
		/// <returns>bool</returns>
		public bool IsMileRangeZero() { if(m_Range_Km < 5) return true; else return false; }

		#endregion

		#region - Private Functions -=【Private Functions】=-

		/// <summary>
		/// Convert degree + minutes + seconds to radians.
		/// 度、分、秒をラジアンに変換
		/// ex. Tokyo Tower 35° 39' L39.13"N, 139° 44' 45.28"E
		/// </summary>
		private double GeoRadians(double aDegrees, double aMinutes, double aSeconds) {
			// Seconds fold into minutes, then minutes into degrees. For example, 35° 39' 36" gives
			// 39.6', then 35.66°, then about 0.62238 rad.
			double f_Minutes = aMinutes + (aSeconds/60);
			return GeoRadians(aDegrees, f_Minutes);
		}

		/// <summary>
		/// Convert degree + minutes to radians.
		/// 度、分をラジアンに変換
		/// </summary>
		private double GeoRadians(double aDegrees, double aMinutes) {
			double f_Degrees = aDegrees + (aMinutes/60);
			return GeoRadians(f_Degrees);
		}

		/// <summary>
		/// Convert degree to radians.
		/// 度をラジアンに変換
		/// </summary>
		private double GeoRadians(double aDegrees) {
			// The sign of the input is kept, so south and west stay negative in radians.
			return aDegrees*kRadiansPerDegree;
		}

		/// <summary>
		/// Calculate the distance for the point Lat,Lon in Kms from the Center Lat,Lon
		///     ref: http://en.wikipedia.org/wiki/Vincenty_formula
		/// 中心点から Lat,Lon という点までの距離をキロメートルで計算
		///     参照: http://en.wikipedia.org/wiki/Vincenty_formula
		/// </summary>
		private double CalculateDistance_RadiansKm(double aLatCircumferal, double aLonCircumferal) {
			// difference in longitude
			var distPL = (m_Lon_Center - aLonCircumferal);

			// reduced latitude center (latitude on the auxiliary sphere)
			 var redLatCenter = Math.Atan( kOneMinusFlattening * Math.Tan( m_Lat_Center ) );
			// reduced latitude circumferal (latitude on the auxiliary sphere)
			 var redLatCircumferal = Math.Atan( kOneMinusFlattening * Math.Tan( aLatCircumferal ) );

			// These sines and cosines of the reduced latitudes do not change between iterations,
			// so they are computed once.
			double sinRedLatCenter = Math.Sin(redLatCenter);
			double cosRedLatCenter = Math.Cos(redLatCenter);
			double sinRedLatCircumferal = Math.Sin(redLatCircumferal);
			double cosRedLatCircumferal = Math.Cos(redLatCircumferal);
			// Lambda is refined until two successive values agree to within 1e-12 rad.
			double Lambda = distPL;    // first approximation of Lambda is the difference in longitude
			// 2π is far from any first Lambda, so the loop body always runs at least once.
			double Lambda_Prime = 2*Math.PI;
			
			// Because of the pre-decrement, at most 19 passes run. The counter reaches 0 only when
			// the last check still found no convergence, and that case gives NaN.
			int iterLimit = 20;
			double cosSqAlpha = 0;
			double cos2SigmaM = 0;
			double cosSigma = 0;
			double sinSigma = 0;
			double sinLambda = 0;
			double sigma = 0;
			double sinAlpha = 0;
			double cosLambda = 0;

			while( (Math.Abs(Lambda - Lambda_Prime) > 1e-12)  &&  (--iterLimit>0)  ) {
				sinLambda = Math.Sin(Lambda);
				cosLambda = Math.Cos(Lambda);
				sinSigma = Math.Sqrt( Math.Pow( cosRedLatCircumferal * sinLambda, 2) + Math.Pow( cosRedLatCenter*sinRedLatCircumferal - sinRedLatCenter*cosRedLatCircumferal*cosLambda, 2) );

				// Coincident points
				if( sinSigma == 0 ) return 0; 

				// sinSigma is nonzero from here on, because the zero case returned above, so the
				// division for sinAlpha is defined.
				cosSigma =  (sinRedLatCenter * sinRedLatCircumferal)  +  (cosRedLatCenter*cosRedLatCircumferal*cosLambda);

			    sigma = Math.Atan2(sinSigma, cosSigma);
			    sinAlpha = (cosRedLatCenter*cosRedLatCircumferal*sinLambda) / sinSigma;
			    cosSqAlpha = 1 - sinAlpha*sinAlpha;

			    try{
				    cos2SigmaM = cosSigma - 2*sinRedLatCenter*sinRedLatCircumferal/cosSqAlpha;
				}catch(Exception){ 
					cos2SigmaM = 0;
				}
				// Equatorial line: cosSqAlpha is zero
				if( double.IsNaN(cos2SigmaM) ) cos2SigmaM = 0;
				// C is the flattening correction term of the longitude iteration. It grows with
				// cosSqAlpha and is 0 for an equatorial line.
				double C = kFlattening/16*cosSqAlpha*(4 + kFlattening*(4 - 3*cosSqAlpha));
				// Lambda_Prime keeps the previous estimate for the convergence test.
				Lambda_Prime = Lambda;
				Lambda = distPL + (1-C) * kFlattening * sinAlpha * (sigma + C*sinSigma*(cos2SigmaM + C*cosSigma*(-1 + 2*cos2SigmaM*cos2SigmaM)) ) ;

			}

		    // NaN indicates result is not convergent
		    if(iterLimit==0) return double.NaN; 

		    // uSq is cos²α times the second eccentricity squared. A and B are series in uSq that
		    // correct the spherical arc sigma.
		    double uSq = cosSqAlpha * kSecondEccentricitySquared;
		    double A = 1 + uSq/16384 * (4096 + uSq*(-768 + uSq*(320 - 175*uSq)));
		    double B = uSq/1024* (256 + uSq*(-128 + uSq*(74 - 47*uSq)));
			double deltaSigma = B * sinSigma * (cos2SigmaM + B / 4 * (cosSigma*(-1 + 2*cos2SigmaM*cos2SigmaM) - B / 6 * cos2SigmaM * (-3 + 4*sinSigma*sinSigma) * (-3 + 4*cos2SigmaM*cos2SigmaM)));
			// The semi-minor axis b scales the arc in metres, and dividing by 1000 gives km.
			var distanceMeters = kSemiMinorAxis * A * (sigma - deltaSigma);
			return distanceMeters / 1000d;
		}
		#endregion

		#region - Public Functions -=【Public Functions】=-

		/// <summary>
		/// 自分自身が持っている中心点座標と、指定座標との含有関係を調べる
		/// Determine if a set of coordinates and this class is within the specified range.
		/// Use the Range_Miles property to set the range.
		/// Return true if the LL is within the range of the init'd center point.
		/// </summary>
		public bool IsWithinMileRange(Class_JpgGps aClass_JpgGps) {
			// 度、分、秒をラジアンに変換
			double f_Latitude = GeoRadians(aClass_JpgGps.LatitudeDegrees_Double, aClass_JpgGps.LatitudeMinutes_Double, aClass_JpgGps.LatitudeSeconds_Double);
			double f_Longitude = GeoRadians(aClass_JpgGps.LongitudeDegrees_Double, aClass_JpgGps.LongitudeMinutes_Double, aClass_JpgGps.LongitudeSeconds_Double);

			// 中心点から Lat,Lon という点までの距離をキロメートルで計算　から中心点　と　距離が　比較される
			if(CalculateDistance_RadiansKm(f_Latitude, f_Longitude) <= m_Range_Km) return true;
			return false;
		}

		/// <summary>
		/// Degree Minute Sec セパレートプロパティを使う場合。。
		/// 自分自身が持っている中心点座標と、指定座標との含有関係を調べる
		/// Determine if a set of coordinates and this class is within the specified range.
		/// Use the Range_Miles property to set the range.
		/// Return true if the LL is within the range of the init'd center point.
		/// </summary>
		public bool IsWithinMileRange(double aPictureLatitude_Degrees, double aPictureLatitude_Minutes, double aPictureLatitude_Seconds, double aPictureLongitude_Degrees, double aPictureLongitude_Minutes, double aPictureLongitude_Seconds) {
			// 度、分、秒をラジアンに変換
			double f_Latitude = GeoRadians(aPictureLatitude_Degrees, aPictureLatitude_Minutes, aPictureLatitude_Seconds);
			double f_Longitude = GeoRadians(aPictureLongitude_Degrees, aPictureLongitude_Minutes, aPictureLongitude_Seconds);

			// 中心点から Lat,Lon という点までの距離をキロメートルで計算　から中心点　と　距離が　比較される
			if(CalculateDistance_RadiansKm(f_Latitude, f_Longitude) <= m_Range_Km) return true;
			return false;
		}

		/// <summary>
		/// Calculate the distance for the point Lat,Lon in mile from the Center Lat,Lon
		/// </summary>
		public double CalculateDistance(Class_JpgGps aClass_JpgGps) {
			// 度、分、秒をラジアンに変換
			double f_Latitude = GeoRadians(aClass_JpgGps.LatitudeDegrees_Double, aClass_JpgGps.LatitudeMinutes_Double, aClass_JpgGps.LatitudeSeconds_Double);
			// This overload returns miles, while the overloads with isSouth and isWest return km.
			double f_Longitude = GeoRadians(aClass_JpgGps.LongitudeDegrees_Double, aClass_JpgGps.LongitudeMinutes_Double, aClass_JpgGps.LongitudeSeconds_Double);

			// 中心点から Lat,Lon という点までの距離をマイルで計算
			return CalculateDistance_RadiansKm(f_Latitude, f_Longitude) * kMilesPerKm;
		}

		/// <summary>
		/// Degree Minute セパレートプロパティを使う場合。。
		/// 中心点から Lat,Lon という点までの距離をマイルで計算する
		/// Calculate the distance for the point Lat,Lon in mile from the Center Lat,Lon
		/// </summary>
		public double CalculateDistance(double aPictureLatitude_Degrees, double aPictureLatitude_Minutes, double aPictureLongitude_Degrees, double aPictureLongitude_Minutes) {
			// 度、分をラジアンに変換
			double f_Latitude = GeoRadians(aPictureLatitude_Degrees, aPictureLatitude_Minutes);
			double f_Longitude = GeoRadians(aPictureLongitude_Degrees, aPictureLongitude_Minutes);

			// 中心点から Lat,Lon という点までの距離をマイルで計算
			return CalculateDistance_RadiansKm(f_Latitude, f_Longitude) * kMilesPerKm;
		}

		/// <summary>
		/// Parses a string as a number and returns its absolute value.
		/// 文字列を数値に変換し、符号を取り除く
		/// Returns 0 when the string can't be parsed.
		/// 解析できない場合は０を返す
		/// </summary>
		private double ParseDoubleStripSign(string aString) {
			double f = 0;
			try {
				// Double.Parse follows the current culture, so the decimal separator depends on
				// it. A null or bad string throws here and gives 0.
				f = Double.Parse(aString);
			} catch(Exception) {
				return f;
			}
			// The sign is dropped on purpose. For example, "-35" gives 35.
			if(f<0) return 0-f;
			else    return f;
		}

		/// <summary>
		/// Degree, Minutes, and Seconds as strings, plus south and west flags.
		/// 度、分、秒を個々表す文字列　＋南北・東西フラグ
		/// Calculate the distance for the point Lat,Lon in kilo from the Center Lat,Lon.
		/// The range is reset to zero.
		/// </summary>
		public double CalculateDistance(
			string aLat_DString, string aLat_MString, string aLat_SString, 
			string aLon_DString, string aLon_MString, string aLon_SString, bool isSouth, bool isWest) {
			//
			double	f_Lat_Degrees = ParseDoubleStripSign( aLat_DString );
			double	f_Lat_Minutes = ParseDoubleStripSign( aLat_MString );
			double	f_Lat_Seconds = ParseDoubleStripSign( aLat_SString );
			//
			double	f_Lon_Degrees = ParseDoubleStripSign( aLon_DString );
			double	f_Lon_Minutes = ParseDoubleStripSign( aLon_MString );
			double	f_Lon_Seconds = ParseDoubleStripSign( aLon_SString );

			// 度、分、秒をラジアンに変換
			double f_Latitude = 0;
			double f_Longitude = 0;
			             // The parts are summed unsigned and negated afterwards by the flags, as
			             // in the matching constructor.
			             f_Latitude = GeoRadians( f_Lat_Degrees, f_Lat_Minutes, f_Lat_Seconds );
			             f_Longitude = GeoRadians( f_Lon_Degrees, f_Lon_Minutes, f_Lon_Seconds );
			if( isWest ) f_Longitude = 0 - f_Longitude;
			if( isSouth ) f_Latitude = 0 - f_Latitude;
			// Reset the range to zero.
			m_Range_Km = 0;
			// 中心点から Lat,Lon という点までの距離を計算　Calculate the distance for the point Lat,Lon in kilo from the Center Lat,Lon
			return CalculateDistance_RadiansKm(f_Latitude, f_Longitude);
		}

		/// <summary>
		/// Degree Minute Sec セパレートプロパティを使う場合。。
		/// 
		/// Calculate the distance for the point Lat,Lon in kilo from the Center Lat,Lon
		/// 中心点から Lat,Lon という点までの距離をキロメートルで計算する
		/// </summary>
		public double CalculateDistance(double aLat_Degrees, double aLat_Minutes, double aLat_Seconds, double aLon_Degrees, double aLon_Minutes, double aLon_Seconds, bool isSouth, bool isWest) {
			// 度、分、秒をラジアンに変換
			double f_Latitude = 0;
			double f_Longitude = 0;
			// This overload leaves the range unchanged, unlike the string overload, which sets it
			// to zero.
			if( isSouth ) f_Latitude = GeoRadians( 0 - aLat_Degrees, 0 - aLat_Minutes, 0 - aLat_Seconds );
			else f_Latitude = GeoRadians( aLat_Degrees, aLat_Minutes, aLat_Seconds );
			if( isWest ) f_Longitude = GeoRadians( 0 - aLon_Degrees, 0 - aLon_Minutes, 0 - aLon_Seconds );
			else f_Longitude = GeoRadians( aLon_Degrees, aLon_Minutes, aLon_Seconds );
			// 中心点から Lat,Lon という点までの距離を計算　Calculate the distance for the point Lat,Lon in kilo from the Center Lat,Lon
			return CalculateDistance_RadiansKm(f_Latitude, f_Longitude);
		}

		/// <summary>
		/// Converts kilometers to mile.
		/// キロメートルを　マイル　に換算する関数
		/// </summary>
		public static double MilesFromKm(double aKm) {
			if(aKm == 0) return 0;
			return aKm * kMilesPerKm;
		}

		/// <summary>
		/// Utility function to determine South from user input
		/// ユーザ入力から南半球かどうかを判定
		/// </summary>
		public static bool IsLatNegative(string aString) {
			// Only the first letter counts, case-insensitively, so "s" and "South" are both south.
			// A null string throws on Length.
			if(aString.Length == 0) return false;
			string strEach = aString.ToUpper();
			return strEach.StartsWith("S");
		}

		/// <summary>
		/// Utility function to determine West from user input
		/// ユーザ入力から西経かどうかを判定
		/// </summary>
		public static bool IsLonNegative(string aString) {
			// Only the first letter counts, so "w" and "West" are both west. An empty string gives
			// east.
			if(aString.Length == 0) return false;
			string strEach = aString.ToUpper();
			return strEach.StartsWith("W");
		}

		#endregion

		#region - Private Geo-graphical Constants -=【Private Geo-graphical Constants】=-

		const double kMetersPerMile     = 1609.344;
		/// <summary>
		/// This is the exact international mile in km. kMilesPerKm is its reciprocal.
		/// </summary>
		const double kKmPerMile         = 1.609344;
		const double kMilesPerKm        = 0.6213711922373340351567971284557;
		const double kDegreesPerRadian  = 57.29577951308232;
		const double kRadiansPerDegree  = 0.017453292519943295;

		// WGS-84 ellipsoid params
		const double kSemiMajorAxis         = 6378137;
		/// <summary>
		/// This is the semi-major axis squared.
		/// </summary>
		const double kSemiMajorAxisSquared  = 40680631590769;
		const double kSemiMinorAxis         = 6356752.31420;
		const double kSemiMinorAxisSquared  = 40408299984087.05552164002756;
		/// <summary>
		/// This is (a² − b²) / b², computed from the squared axes here.
		/// </summary>
		const double kSecondEccentricitySquared = 0.0067394967565868820653009014454221;
		/// <summary>
		/// Flattening is (a − b) / a. For example, (6378137 − 6356752.3142) / 6378137 is about
		/// 0.0033528.
		/// </summary>
		const double kFlattening            = 0.003352810671830975333;
		const double kOneMinusFlattening    = 0.996647189328169;

		#endregion

		#region - Private Fields -=【Private Fields】=-

		// Latitude, Longitude in radians
		private double m_Lat_Center;
		/// <summary>
		/// South and west are negative.
		/// </summary>
		private double m_Lon_Center;

		/// <summary>
		/// The range is kept in km and is zero until set.
		/// </summary>
		private double m_Range_Km;

		#endregion
	}
}
