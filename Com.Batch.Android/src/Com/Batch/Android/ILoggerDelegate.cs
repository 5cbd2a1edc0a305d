/*
 * Binds a Java logging callback interface so .NET code can implement it. The Java library calls
 * one of five level-named methods, each taking two strings and a Throwable and returning nothing.
 * Each Register attribute maps the Java method name and JNI signature to a handler getter on the
 * invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Batch.Android {
    [global::Android.Runtime.Register ("com/batch/android/LoggerDelegate", "", "Com.Batch.Android.ILoggerDelegateInvoker")]
    public interface ILoggerDelegate : IJavaObject, IDisposable {
        /// <summary>
        /// All five methods share the JNI signature (String, String, Throwable)V and differ only in
        /// the Java method name. Each name and signature string must match the Java declaration, or
        /// the runtime can't bind the method.
        /// </summary>
        [global::Android.Runtime.Register ("debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Batch.Android.ILoggerDelegateInvoker, myBatch")]
        void Debug (string p0, string p1, Java.Lang.Throwable p2);

        [global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Batch.Android.ILoggerDelegateInvoker, myBatch")]
        void Error (string p0, string p1, Java.Lang.Throwable p2);

        [global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Batch.Android.ILoggerDelegateInvoker, myBatch")]
        void Info (string p0, string p1, Java.Lang.Throwable p2);

        [global::Android.Runtime.Register ("verbose", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetVerbose_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Batch.Android.ILoggerDelegateInvoker, myBatch")]
        void Verbose (string p0, string p1, Java.Lang.Throwable p2);

        [global::Android.Runtime.Register ("warn", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetWarn_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Batch.Android.ILoggerDelegateInvoker, myBatch")]
        void Warn (string p0, string p1, Java.Lang.Throwable p2);

 	}
}
