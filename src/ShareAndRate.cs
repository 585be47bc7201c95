/*
 * Shares a fixed promotional text through Android's share sheet. A UI button calls
 * OnAndroidTextSharingClick, which starts a coroutine. The coroutine builds an ACTION_SEND intent
 * carrying the subject and body, wraps it in a chooser titled "Share Via" and starts it from
 * Unity's current activity.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShareAndRate : MonoBehaviour
{
    private string body;
    private string subject = "This Game is Owsome";

    private void Update()
    {

        // Rebuilds the same constant body every frame, so the body is already set once Update has
        // run.
        body = "What an" +
            "Amazing Puzzel " +
            " You can download this game from" +
            " //........//";
    }

    public void OnAndroidTextSharingClick()
    {
        StartCoroutine(ShareAndroidText());
    }
    IEnumerator ShareAndroidText()
    {
        // Lets the current frame finish before handing control to Android.
        yield return new WaitForEndOfFrame();
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", jChooser);
    }
}
