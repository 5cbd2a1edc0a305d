/*
 * Binds a Java class derived from Item that is built from two strings and an int and exposes an
 * int Quantity. The public constructor creates the Java object over JNI and takes a different path
 * when a .NET subclass is being built. Quantity calls the Java getter. GetGetQuantityHandler and
 * n_GetQuantity let Java calls to getQuantity reach a .NET override of Quantity.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Batch.Android
{
    [global::Android.Runtime.Register ("com/batch/android/Resource", DoNotGenerateAcw=true)]
    public class Resource : Item {
        /// <summary>
        /// The new modifier hides Item's cached handle, so this type resolves and caches its own
        /// Java class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/batch/android/Resource", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Resource); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
        /// javaReference.
        /// </summary>
        protected Resource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_I;
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
        public unsafe Resource (string p0, string p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the object already has a Java peer, for example when the instance was activated
            // from Java, no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);

            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                // For a .NET subclass, the instance is created from the subclass's own Java type,
                // so that Java calls reach the subclass's overrides instead of a plain Resource.
                if (GetType () != typeof (Resource)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;I)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;I)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;I)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_I, __args);
            } finally {
                // Both string local references are freed whether construction succeeds or throws;
                // p2 is an int and needs no cleanup.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static Delegate cb_getQuantity;
        static IntPtr id_getQuantity;
#pragma warning disable 1591
        public virtual unsafe int Quantity {
            [Register ("getQuantity", "()I", "GetGetQuantityHandler")]
            get {
                if (id_getQuantity == IntPtr.Zero)
                    id_getQuantity = JNIEnv.GetMethodID (class_ref, "getQuantity", "()I");
                try {
                    // For an exact Resource, a normal virtual call is made. For a subclass, the
                    // nonvirtual call runs the Java Resource implementation, so it doesn't loop
                    // back through n_GetQuantity into the .NET override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getQuantity);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuantity", "()I"));
                } finally {
                }
            }
        }
#pragma warning restore 1591
        private static Delegate GetGetQuantityHandler ()
        {
            // Built once and cached, so every registration request gets the same delegate.
            if (cb_getQuantity == null)
                cb_getQuantity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQuantity);
            return cb_getQuantity;
        }
        private static int n_GetQuantity (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference belongs to the JNI call and the
            // wrapper must not release it.
            Com.Batch.Android.Resource __this = Java.Lang.Object.GetObject<Com.Batch.Android.Resource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Quantity;
        }
    }
}
