/*
 * Lazily creates one shared wrapper around Unity PlayerPrefs. Set, delete and Save calls are
 * handed to OBSARIAToyMainThread.Execute, while Get and HasKey call PlayerPrefs directly on the
 * calling thread and do not wait for writes that are still queued. The first read of Instance runs
 * the private constructor, which calls OBSARIAToyMainThread.Initialize(false). Nothing else here
 * calls Initialize, so the first use of Instance comes before any queued write.
 */
using WELVIVIK.Editor.Util;
using UnityEngine;

namespace WELVIVIK.Editor
{
    public class OBSARIAToyPlayerPrefsUtil
    {
        /// <summary>
        /// volatile stops another thread from seeing the field set before the constructor has
        /// finished, which double-checked locking needs.
        /// </summary>
        private static volatile OBSARIAToyPlayerPrefsUtil _instance;
        private static object syncRoot = new System.Object();

        private OBSARIAToyPlayerPrefsUtil()
        {
            OBSARIAToyMainThread.Initialize (false);
        }

        public static OBSARIAToyPlayerPrefsUtil Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both passed the first check from each building an instance.
                if (_instance == null)
                {
                    lock (syncRoot) // Thread safe code
                    {
                        if (_instance == null)
                            _instance = new OBSARIAToyPlayerPrefsUtil();
                    }
                }
                return _instance;
            }
        }

        public void SetString (string key, string value)
        {
            OBSARIAToyMainThread.Execute ( () =>
                {
                    PlayerPrefs.SetString (key, value);
                }
            );
        }

        public void SetInt (string key, int value)
        {
            OBSARIAToyMainThread.Execute ( () =>
                {
                    PlayerPrefs.SetInt (key, value);
                }
            );
        }

        public void SetFloat (string key, float value)
        {
            OBSARIAToyMainThread.Execute ( () =>
                {
                    PlayerPrefs.SetFloat (key, value);
                }
            );
        }

        /// <summary>
        /// Reads call PlayerPrefs at once and are not queued like the writes, so a read straight
        /// after SetString may return the old value.
        /// </summary>
        public string GetString (string key)
        {
            return PlayerPrefs.GetString (key);
        }

        public int GetInt (string key)
        {
            return PlayerPrefs.GetInt (key);
        }

        public float GetFloat (string key)
        {
            return PlayerPrefs.GetFloat (key);
        }

        public bool HasKey (string key)
        {
            return PlayerPrefs.HasKey (key);
        }

        public void DeleteKey (string key)
        {
            OBSARIAToyMainThread.Execute ( () =>
                {
                    PlayerPrefs.DeleteKey (key);
                }
            );
        }

        public void DeleteAll()
        {
            // Logged before the delete is queued, and only shown while OBSARIAToyLogger.isDebug is
            // true.
            OBSARIAToyLogger.Log ("PlayerPrefs Delete All");
            OBSARIAToyMainThread.Execute (() =>
                {
                    PlayerPrefs.DeleteAll();
                }
            );
        }

        public void Save()
        {
            OBSARIAToyMainThread.Execute ( () =>
                {
                    PlayerPrefs.Save();
                }
            );
        }
    }
}
