/*
 * Sends each message to the Android log through the android.util.Log Java class, tagged UnityApp.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Log : MonoBehaviour
{

    [System.NonSerialized]
    public static AndroidJavaClass jc = new AndroidJavaClass("android.util.Log");

    public static void i(string msg)
    {
        jc.CallStatic<int>("i", "UnityApp", msg);

    }

}
