/*
 * Wraps the Batch Android SDK. StartBatch configures the SDK from an API key and records success
 * in HasBatchStarted. RegisterUser saves a user identifier through the SDK's user editor and
 * returns whether that worked. Exceptions from either call are swallowed, so callers see failure
 * only through the flag or the return value.
 */
using System;
using Com.Batch.Android;

namespace SolvoVio
{
    public class BatchNotificationService : Mivetia.IBatchNotificationService
    {
        bool hasbatchstarted;

        public BatchNotificationService()
        {
            hasbatchstarted = false;
        }

        public void StartBatch(string APIKey)
        {
            try
            {
                Batch.SetConfig(new Com.Batch.Android.Config(APIKey));
                // Reached only when SetConfig returns without throwing, so the flag stays false
                // after a failed start.
                HasBatchStarted = true;
            }
            catch (Exception) { }
        }

        public bool RegisterUser(string userNotificationId)
        {
            try
            {
                var editor = Batch.User.Editor;
                editor.SetIdentifier(userNotificationId);
                editor.Save();
                return true;
            }
            catch 
            {
                return false;
            }
        }

        public bool HasBatchStarted { get => hasbatchstarted; set => hasbatchstarted = value; }
    }
}
