using UnityEngine;

public class CustomTabs : MonoBehaviour
{
    public static CustomTabs tabs;
    AndroidJavaObject jc;
    AndroidJavaObject jo;


    void Awake()
    {
        tabs = this;
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        
    }

    void Update()
    {

    }

    /// <summary>
    /// Needs an Android device, where these Java classes exist.
    /// </summary>
    public void LaunchURL(string url)
    {
        Debug.Log("Load");
        Debug.Log("Run");
        {

            using var pluginClass = new AndroidJavaClass("andlancer.unity.custom.web.TrueWeb");
            // currentActivity is the running Unity activity; the plugin needs it to show its view,
            // and all three Java references are released after the call.
            using (var playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            using (var activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity"))
                pluginClass.CallStatic("showWebView", url, activity);
        }
    }

    void CloseWeb()
    {
        Debug.Log("pizdec molodec");
    }
}
