/*
 * Wraps a Java enum so .NET can read its constants and call its static helpers over JNI. Each
 * constant property and static method looks up its JNI field or method ID on first use, caches it
 * in a static IntPtr and reuses it afterwards. Every lookup goes against the class reference from
 * class_ref. FromValue and ToValue convert between an int and a Java EnumSet of these constants,
 * and ValueOf and Values mirror the standard Java enum methods. Returned local references are
 * handed to wrappers with TransferLocalRef, so callers never delete them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Object = Java.Lang.Object;

namespace Com.Batch.Android
{
    /// <summary>
    /// DoNotGenerateAcw means no Java-side wrapper class is generated for this type, which only
    /// fronts the existing Java enum.
    /// </summary>
    [global::Android.Runtime.Register ("com/batch/android/PushNotificationType", DoNotGenerateAcw=true)]
    public sealed class PushNotificationType : global::Java.Lang.Enum {
        /// <summary>
        /// Zero until Alert is first read, then holds the JNI field ID so later reads skip the
        /// lookup.
        /// </summary>
        static IntPtr ALERT_jfieldId;
        [global::Android.Runtime.Register ("ALERT")]
        public static Com.Batch.Android.PushNotificationType Alert {
            get {
                // The check runs without a lock, so concurrent first reads may each look up the
                // ID. They store the same value, because a field ID stays fixed for its class.
                if (ALERT_jfieldId == IntPtr.Zero)
                    ALERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALERT", "Lcom/batch/android/PushNotificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALERT_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to the
                // wrapper, so this getter doesn't delete it.
                return Object.GetObject<Com.Batch.Android.PushNotificationType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr LIGHTS_jfieldId;
        [global::Android.Runtime.Register ("LIGHTS")]
        public static Com.Batch.Android.PushNotificationType Lights {
            get {
                if (LIGHTS_jfieldId == IntPtr.Zero)
                    LIGHTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIGHTS", "Lcom/batch/android/PushNotificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIGHTS_jfieldId);
                return Object.GetObject<Com.Batch.Android.PushNotificationType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr NONE_jfieldId;
        [global::Android.Runtime.Register ("NONE")]
        public static Com.Batch.Android.PushNotificationType None {
            get {
                if (NONE_jfieldId == IntPtr.Zero)
                    NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/batch/android/PushNotificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
                return Object.GetObject<Com.Batch.Android.PushNotificationType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr SOUND_jfieldId;
        [global::Android.Runtime.Register ("SOUND")]
        public static Com.Batch.Android.PushNotificationType Sound {
            get {
                if (SOUND_jfieldId == IntPtr.Zero)
                    SOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUND", "Lcom/batch/android/PushNotificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOUND_jfieldId);
                return Object.GetObject<Com.Batch.Android.PushNotificationType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr VIBRATE_jfieldId;
        [global::Android.Runtime.Register ("VIBRATE")]
        public static Com.Batch.Android.PushNotificationType Vibrate {
            get {
                if (VIBRATE_jfieldId == IntPtr.Zero)
                    VIBRATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIBRATE", "Lcom/batch/android/PushNotificationType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIBRATE_jfieldId);
                return Object.GetObject<Com.Batch.Android.PushNotificationType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Filled in by JNIEnv.FindClass on the first read of class_ref. Later reads return the
        /// cached handle instead of searching for the class again.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/batch/android/PushNotificationType", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// .NET type this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PushNotificationType); }
        }

        /// <summary>
        /// Internal, so only this assembly can wrap Java references as this type, as the GetObject
        /// calls below do. .NET code never creates new constants.
        /// </summary>
        internal PushNotificationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java fromValue method decides which constants the int maps to. This wrapper only
        /// passes the int and wraps the returned EnumSet.
        /// </summary>
        static IntPtr id_fromValue_I;
        [global::Android.Runtime.Register ("fromValue", "(I)Ljava/util/EnumSet;", "")]
        public static unsafe global::Java.Util.EnumSet FromValue (int p0)
        {
            if (id_fromValue_I == IntPtr.Zero)
                id_fromValue_I = JNIEnv.GetStaticMethodID (class_ref, "fromValue", "(I)Ljava/util/EnumSet;");
            try {
                // stackalloc keeps the single-argument array on the stack, so nothing needs
                // freeing and the finally block is empty.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromValue_I, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Works in the opposite direction to FromValue: the EnumSet's handle goes in as the only
        /// argument, and the Java int comes back unchanged.
        /// </summary>
        static IntPtr id_toValue_Ljava_util_EnumSet_;
        [global::Android.Runtime.Register ("toValue", "(Ljava/util/EnumSet;)I", "")]
        public static unsafe int ToValue (global::Java.Util.EnumSet p0)
        {
            if (id_toValue_Ljava_util_EnumSet_ == IntPtr.Zero)
                id_toValue_Ljava_util_EnumSet_ = JNIEnv.GetStaticMethodID (class_ref, "toValue", "(Ljava/util/EnumSet;)I");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                int __ret =  JNIEnv.CallStaticIntMethod (class_ref, id_toValue_Ljava_util_EnumSet_, __args);
                return __ret;
            } finally {
            }
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/batch/android/PushNotificationType;", "")]
        public static unsafe Com.Batch.Android.PushNotificationType ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/batch/android/PushNotificationType;");
            // Copies the .NET string into a new Java string local reference. The finally block
            // deletes it even if the call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Java enum valueOf needs the exact constant name and throws
                // IllegalArgumentException for a name that matches none.
                PushNotificationType __ret = global::Java.Lang.Object.GetObject<Com.Batch.Android.PushNotificationType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_values;
        [global::Android.Runtime.Register ("values", "()[Lcom/batch/android/PushNotificationType;", "")]
        public static unsafe Com.Batch.Android.PushNotificationType[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/batch/android/PushNotificationType;");
            try {
                // GetArray converts the returned Java array into a .NET PushNotificationType[]
                // with each element wrapped. TransferLocalRef lets it release the array's local
                // reference.
                return (PushNotificationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (PushNotificationType));
            } finally {
            }
        }
    }
}
