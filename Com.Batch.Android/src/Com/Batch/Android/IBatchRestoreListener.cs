/*
 * Binds a Java callback interface that .NET code can implement. Java calls OnRestoreFailed with a
 * FailReason or OnRestoreSucceed with Feature objects, and each Register attribute ties the Java
 * method to a handler on the invoker type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Batch.Android {

    [global::Android.Runtime.Register ("com/batch/android/BatchRestoreListener", "", "Com.Batch.Android.IBatchRestoreListenerInvoker")]
    public interface IBatchRestoreListener : IJavaObject, IDisposable {
        [global::Android.Runtime.Register ("onRestoreFailed", "(Lcom/batch/android/FailReason;)V", "GetOnRestoreFailed_Lcom_batch_android_FailReason_Handler:Com.Batch.Android.IBatchRestoreListenerInvoker, myBatch")]
        void OnRestoreFailed (global::Com.Batch.Android.FailReason p0);

        /// <summary>
        /// The JNI signature takes a java.util.List, which the binding exposes as an IList of
        /// Feature wrappers.
        /// </summary>
        [global::Android.Runtime.Register ("onRestoreSucceed", "(Ljava/util/List;)V", "GetOnRestoreSucceed_Ljava_util_List_Handler:Com.Batch.Android.IBatchRestoreListenerInvoker, myBatch")]
        void OnRestoreSucceed (global::System.Collections.Generic.IList<Com.Batch.Android.Feature> p0);

 	}
}
