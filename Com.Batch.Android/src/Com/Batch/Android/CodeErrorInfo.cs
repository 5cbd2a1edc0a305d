/*
 * Wraps a Java error-details object. A public constructor builds a new Java instance from a
 * CodeErrorInfoType, and three read-only properties call Java getters on the wrapped Handle. Each
 * member resolves its method ID from class_ref once and keeps it in a static field. Results come
 * back as a bool, a list of Application wrappers and a CodeErrorInfoType wrapper. Each object
 * result arrives as a local reference that the wrapping call takes over.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Batch.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfo']"
	[Register ("com/batch/android/CodeErrorInfo", DoNotGenerateAcw=true)]
	public sealed class CodeErrorInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/batch/android/CodeErrorInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CodeErrorInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference, as when GetObject turns a returned handle into a
		/// CodeErrorInfo.
		/// </summary>
		internal CodeErrorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_batch_android_CodeErrorInfoType_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfo']/constructor[@name='CodeErrorInfo' and count(parameter)=1 and parameter[1][@type='com.batch.android.CodeErrorInfoType']]"
		[Register (".ctor", "(Lcom/batch/android/CodeErrorInfoType;)V", "")]
		public unsafe CodeErrorInfo (global::Com.Batch.Android.CodeErrorInfoType p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists already, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
			// The argument array is filled before the type check so both creation paths pass the
			// same value; JValue carries p0's Java handle, and a null p0 passes Java null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// A managed subclass is created through its own Java type with the same one-argument
			// signature, instead of the cached constructor ID.
			if (GetType () != typeof (CodeErrorInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/batch/android/CodeErrorInfoType;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/batch/android/CodeErrorInfoType;)V", __args);
				return;
			}

			if (id_ctor_Lcom_batch_android_CodeErrorInfoType_ == IntPtr.Zero)
				id_ctor_Lcom_batch_android_CodeErrorInfoType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/batch/android/CodeErrorInfoType;)V");
			// StartCreateInstance allocates the Java object and SetHandle binds it to this wrapper
			// before FinishCreateInstance runs the Java constructor with p0, so the wrapper is
			// bound while that constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_batch_android_CodeErrorInfoType_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_batch_android_CodeErrorInfoType_, __args);
			} finally {
			}
		}


		static IntPtr id_hasMissingApplications;
		public unsafe bool HasMissingApplications {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfo']/method[@name='hasMissingApplications' and count(parameter)=0]"
			[Register ("hasMissingApplications", "()Z", "GetHasMissingApplicationsHandler")]
			get {
				if (id_hasMissingApplications == IntPtr.Zero)
					id_hasMissingApplications = JNIEnv.GetMethodID (class_ref, "hasMissingApplications", "()Z");
				try {

					// Calls Java hasMissingApplications on every read; nothing is kept on the
					// managed side, so two reads can differ if the Java object changes.
					return JNIEnv.CallBooleanMethod  (Handle, id_hasMissingApplications);
				} finally {
				}
			}
		}



		static IntPtr id_getMissingApplications;
		public unsafe global::System.Collections.Generic.IList<global::Com.Batch.Android.Application> MissingApplications {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfo']/method[@name='getMissingApplications' and count(parameter)=0]"
			[Register ("getMissingApplications", "()Ljava/util/List;", "GetGetMissingApplicationsHandler")]
			get {
				if (id_getMissingApplications == IntPtr.Zero)
					id_getMissingApplications = JNIEnv.GetMethodID (class_ref, "getMissingApplications", "()Ljava/util/List;");
				try {

					// JavaList.FromJniHandle wraps the returned java.util.List as an IList of
					// Application and takes over the local reference; a null Java list gives null.
					return global::Android.Runtime.JavaList<global::Com.Batch.Android.Application>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMissingApplications), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}



		static IntPtr id_getType;
		public unsafe global::Com.Batch.Android.CodeErrorInfoType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.batch.android']/class[@name='CodeErrorInfo']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/batch/android/CodeErrorInfoType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/batch/android/CodeErrorInfoType;");
				try {

					// GetObject wraps the returned enum constant as a CodeErrorInfoType, or gives
					// null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.CodeErrorInfoType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
