/*
 * Lets managed code use a Java enum. Each static property reads one enum constant from a static
 * Java field, and three static methods call Java fromString, valueOf and values. Field and method
 * IDs are looked up from class_ref on first use and kept in static fields, but the field values
 * themselves are fetched on every read. Returned local references go to GetObject or GetArray,
 * which wrap them and release the reference. CodeErrorInfo takes these wrappers as its constructor
 * argument and returns one from its Type property.
 */
using System;
using Android.Runtime;

namespace Com.Batch.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']"
	[Register ("com/batch/android/CodeErrorInfoType", DoNotGenerateAcw=true)]
	public sealed class CodeErrorInfoType : global::Java.Lang.Enum {
		/// <summary>
		/// Static field ID for ALREADY_CONSUMED. A JNI field ID stays valid while its class is
		/// loaded, and the global class reference in java_class_handle keeps the class loaded.
		/// </summary>
		static IntPtr ALREADY_CONSUMED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='ALREADY_CONSUMED']"
		[Register ("ALREADY_CONSUMED")]
		public static global::Com.Batch.Android.CodeErrorInfoType AlreadyConsumed {
			get {
				// The lookup gives the field name and its type descriptor. If the descriptor does
				// not match the Java field, GetStaticFieldID fails with a Java NoSuchFieldError.
				if (ALREADY_CONSUMED_jfieldId == IntPtr.Zero)
					ALREADY_CONSUMED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALREADY_CONSUMED", "Lcom/batch/android/CodeErrorInfoType;");
				// Reads the static field on each access and returns a local reference to the
				// constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALREADY_CONSUMED_jfieldId);
				// GetObject wraps the constant as a CodeErrorInfoType and releases the local
				// reference it was given.
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for MISSING_CONDITIONS; it stays zero until MissingConditions is first read.
		/// </summary>
		static IntPtr MISSING_CONDITIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='MISSING_CONDITIONS']"
		[Register ("MISSING_CONDITIONS")]
		public static global::Com.Batch.Android.CodeErrorInfoType MissingConditions {
			get {
				if (MISSING_CONDITIONS_jfieldId == IntPtr.Zero)
					MISSING_CONDITIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_CONDITIONS", "Lcom/batch/android/CodeErrorInfoType;");
				// Each read is a fresh JNI field access; only the ID above is kept between calls.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_CONDITIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for OFFER_ALREADY_ACQUIRED, resolved on the first read of OfferAlreadyAcquired.
		/// </summary>
		static IntPtr OFFER_ALREADY_ACQUIRED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='OFFER_ALREADY_ACQUIRED']"
		[Register ("OFFER_ALREADY_ACQUIRED")]
		public static global::Com.Batch.Android.CodeErrorInfoType OfferAlreadyAcquired {
			get {
				if (OFFER_ALREADY_ACQUIRED_jfieldId == IntPtr.Zero)
					OFFER_ALREADY_ACQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFER_ALREADY_ACQUIRED", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFER_ALREADY_ACQUIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for OFFER_CAPPED, resolved on the first read of OfferCapped.
		/// </summary>
		static IntPtr OFFER_CAPPED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='OFFER_CAPPED']"
		[Register ("OFFER_CAPPED")]
		public static global::Com.Batch.Android.CodeErrorInfoType OfferCapped {
			get {
				if (OFFER_CAPPED_jfieldId == IntPtr.Zero)
					OFFER_CAPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFER_CAPPED", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFER_CAPPED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for OFFER_EXPIRED, resolved on the first read of OfferExpired.
		/// </summary>
		static IntPtr OFFER_EXPIRED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='OFFER_EXPIRED']"
		[Register ("OFFER_EXPIRED")]
		public static global::Com.Batch.Android.CodeErrorInfoType OfferExpired {
			get {
				if (OFFER_EXPIRED_jfieldId == IntPtr.Zero)
					OFFER_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFER_EXPIRED", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFER_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for OFFER_NOT_STARTED, resolved on the first read of OfferNotStarted.
		/// </summary>
		static IntPtr OFFER_NOT_STARTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='OFFER_NOT_STARTED']"
		[Register ("OFFER_NOT_STARTED")]
		public static global::Com.Batch.Android.CodeErrorInfoType OfferNotStarted {
			get {
				if (OFFER_NOT_STARTED_jfieldId == IntPtr.Zero)
					OFFER_NOT_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFER_NOT_STARTED", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFER_NOT_STARTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for OFFER_PAUSED, resolved on the first read of OfferPaused.
		/// </summary>
		static IntPtr OFFER_PAUSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='OFFER_PAUSED']"
		[Register ("OFFER_PAUSED")]
		public static global::Com.Batch.Android.CodeErrorInfoType OfferPaused {
			get {
				if (OFFER_PAUSED_jfieldId == IntPtr.Zero)
					OFFER_PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFER_PAUSED", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFER_PAUSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for OFFER_UNSUPPORTED, resolved on the first read of OfferUnsupported.
		/// </summary>
		static IntPtr OFFER_UNSUPPORTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='OFFER_UNSUPPORTED']"
		[Register ("OFFER_UNSUPPORTED")]
		public static global::Com.Batch.Android.CodeErrorInfoType OfferUnsupported {
			get {
				if (OFFER_UNSUPPORTED_jfieldId == IntPtr.Zero)
					OFFER_UNSUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFER_UNSUPPORTED", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFFER_UNSUPPORTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for SERVER_ERROR, resolved on the first read of ServerError.
		/// </summary>
		static IntPtr SERVER_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='SERVER_ERROR']"
		[Register ("SERVER_ERROR")]
		public static global::Com.Batch.Android.CodeErrorInfoType ServerError {
			get {
				if (SERVER_ERROR_jfieldId == IntPtr.Zero)
					SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for UNKNOWN_CODE, resolved on the first read of UnknownCode.
		/// </summary>
		static IntPtr UNKNOWN_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='UNKNOWN_CODE']"
		[Register ("UNKNOWN_CODE")]
		public static global::Com.Batch.Android.CodeErrorInfoType UnknownCode {
			get {
				if (UNKNOWN_CODE_jfieldId == IntPtr.Zero)
					UNKNOWN_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_CODE", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_CODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for USER_NOT_TARGETED, resolved on the first read of UserNotTargeted.
		/// </summary>
		static IntPtr USER_NOT_TARGETED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/field[@name='USER_NOT_TARGETED']"
		[Register ("USER_NOT_TARGETED")]
		public static global::Com.Batch.Android.CodeErrorInfoType UserNotTargeted {
			get {
				if (USER_NOT_TARGETED_jfieldId == IntPtr.Zero)
					USER_NOT_TARGETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_NOT_TARGETED", "Lcom/batch/android/CodeErrorInfoType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_NOT_TARGETED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every field and method ID in this class is resolved against class_ref, so the first
		/// member used triggers the FindClass lookup before any ID lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/batch/android/CodeErrorInfoType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CodeErrorInfoType); }
		}

		/// <summary>
		/// GetObject and GetArray build wrappers through this constructor when a returned constant
		/// has no managed wrapper yet.
		/// </summary>
		internal CodeErrorInfoType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/batch/android/CodeErrorInfoType;", "")]
		public static unsafe global::Com.Batch.Android.CodeErrorInfoType FromString (string p0)
		{
			// Uses GetStaticMethodID, not GetMethodID, because fromString is static and is called
			// on the class, with no instance.
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lcom/batch/android/CodeErrorInfoType;");
			// NewString turns p0 into a Java string local reference; a null p0 passes Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticObjectMethod invokes fromString on class_ref, and GetObject wraps the
				// result, giving null if Java returns null.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Frees the argument string's local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/batch/android/CodeErrorInfoType;", "")]
		public static unsafe global::Com.Batch.Android.CodeErrorInfoType ValueOf (string p0)
		{
			// valueOf is the standard Java enum lookup by exact constant name. For example,
			// "SERVER_ERROR" returns the same constant as ServerError. An unknown name raises
			// IllegalArgumentException and a null name raises NullPointerException, and both reach
			// the caller as managed exceptions.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/batch/android/CodeErrorInfoType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The call is made on class_ref with the one-slot argument array, and the returned
				// constant is wrapped as a CodeErrorInfoType.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releases the argument string on every path, including a thrown lookup failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfoType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/batch/android/CodeErrorInfoType;", "")]
		public static unsafe global::Com.Batch.Android.CodeErrorInfoType[] Values ()
		{
			// Static method ID for values, looked up once and reused.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/batch/android/CodeErrorInfoType;");
			try {
				// Java values() returns a new array holding every constant in declaration order.
				// GetArray builds a managed CodeErrorInfoType array from it and releases the Java
				// array's local reference.
				return (global::Com.Batch.Android.CodeErrorInfoType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Batch.Android.CodeErrorInfoType));
			} finally {
			}
		}

	}
}
