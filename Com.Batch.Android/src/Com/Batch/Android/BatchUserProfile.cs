/*
 * Lets managed code work with a Java profile object through JNI. Each member looks up its Java
 * method ID on first use and keeps it in a static field, then calls that method on the wrapped
 * Handle. The getters turn the returned Java strings into managed strings. The three setters each
 * turn their managed argument into a Java string, pass it in a one-slot argument array, free that
 * argument afterwards and wrap the Java object that comes back. Every ID is resolved against
 * class_ref, and instances come only from the internal handle constructor, because no public
 * constructor is declared.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Batch.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.batch.android']/class[@name='BatchUserProfile']"
	[Register ("com/batch/android/BatchUserProfile", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class BatchUserProfile : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class once FindClass has resolved it; zero means it has not
		/// been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on its first call and returns the stored value after
		/// that, so the class-name lookup runs once and every member below reuses it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/batch/android/BatchUserProfile", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds, for the base class's own JNI calls on this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BatchUserProfile); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference or leaves it with the caller, as when a Java call returns one.
		/// </summary>
		internal BatchUserProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for Java a; it stays zero until A is first called.
		/// </summary>
		static IntPtr id_a;
		[Register ("a", "()Z", "")]
		protected unsafe bool A ()
		{
			// A calls Java a with signature ()Z, meaning no arguments and a boolean result, and
			// returns that value unchanged.
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()Z");
			try {

				return JNIEnv.CallBooleanMethod  (Handle, id_a);
			} finally {
			}
		}

		static IntPtr id_b;
		[Register ("b", "()Z", "")]
		[global::System.Obsolete ("deprecated")]
		protected unsafe bool B ()
		{
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetMethodID (class_ref, "b", "()Z");
			try {

				return JNIEnv.CallBooleanMethod  (Handle, id_b);
			} finally {
			}
		}

		/// <summary>
		/// The ()J in this signature is a Java long, which maps to C# long with the same 64-bit
		/// range; C returns it unchanged.
		/// </summary>
		static IntPtr id_c;
		[Register ("c", "()J", "")]
		protected unsafe long C ()
		{
			if (id_c == IntPtr.Zero)
				id_c = JNIEnv.GetMethodID (class_ref, "c", "()J");
			try {

				return JNIEnv.CallLongMethod  (Handle, id_c);
			} finally {
			}
		}

		static IntPtr id_getCustomID;
		/// <summary>
		/// Obsolete without the error flag, so code that uses CustomID still compiles, with a
		/// warning.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public unsafe string CustomID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='BatchUserProfile']/method[@name='getCustomID' and count(parameter)=0]"
			[Register ("getCustomID", "()Ljava/lang/String;", "GetGetCustomIDHandler")]
			get {
				if (id_getCustomID == IntPtr.Zero)
					id_getCustomID = JNIEnv.GetMethodID (class_ref, "getCustomID", "()Ljava/lang/String;");
				try {

					// CallObjectMethod yields a local reference. GetString builds the managed
					// string and, under TransferLocalRef, deletes that reference. A null Java
					// result becomes null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomID), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}



		static IntPtr id_getLanguage;
		[global::System.Obsolete ("deprecated")]
		public unsafe string Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='BatchUserProfile']/method[@name='getLanguage' and count(parameter)=0]"
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				if (id_getLanguage == IntPtr.Zero)
					id_getLanguage = JNIEnv.GetMethodID (class_ref, "getLanguage", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLanguage), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}



		static IntPtr id_getRegion;
		[global::System.Obsolete ("deprecated")]
		public unsafe string Region {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='BatchUserProfile']/method[@name='getRegion' and count(parameter)=0]"
			[Register ("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler")]
			get {
				if (id_getRegion == IntPtr.Zero)
					id_getRegion = JNIEnv.GetMethodID (class_ref, "getRegion", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRegion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}



		static IntPtr id_setCustomID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='BatchUserProfile']/method[@name='setCustomID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomID", "(Ljava/lang/String;)Lcom/batch/android/BatchUserProfile;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Batch.Android.BatchUserProfile SetCustomID (string p0)
		{
			if (id_setCustomID_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomID", "(Ljava/lang/String;)Lcom/batch/android/BatchUserProfile;");
			// NewString makes a Java string local reference from p0; a null p0 gives a zero
			// handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack, matching the single String parameter in
				// the JNI signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject wraps the returned reference as a BatchUserProfile, or gives null if
				// Java returned null, and releases the local reference it was handed.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.BatchUserProfile> (JNIEnv.CallObjectMethod  (Handle, id_setCustomID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so the argument string's local reference is
				// freed on every path; local references are limited per native frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setLanguage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='BatchUserProfile']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLanguage", "(Ljava/lang/String;)Lcom/batch/android/BatchUserProfile;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Batch.Android.BatchUserProfile SetLanguage (string p0)
		{
			// Same steps as SetCustomID, but with the cached setLanguage method ID.
			if (id_setLanguage_Ljava_lang_String_ == IntPtr.Zero)
				id_setLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLanguage", "(Ljava/lang/String;)Lcom/batch/android/BatchUserProfile;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.BatchUserProfile> (JNIEnv.CallObjectMethod  (Handle, id_setLanguage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setRegion_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='BatchUserProfile']/method[@name='setRegion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRegion", "(Ljava/lang/String;)Lcom/batch/android/BatchUserProfile;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Batch.Android.BatchUserProfile SetRegion (string p0)
		{
			// Same steps as SetCustomID, but with the cached setRegion method ID.
			if (id_setRegion_Ljava_lang_String_ == IntPtr.Zero)
				id_setRegion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegion", "(Ljava/lang/String;)Lcom/batch/android/BatchUserProfile;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.BatchUserProfile> (JNIEnv.CallObjectMethod  (Handle, id_setRegion_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
