/*
 * Sets the device screen orientation from a three-value State, taken either from this instance's
 * ScreenRotate field or from an argument, and keeps the first instance alive across scene loads.
 */
using UnityEngine;

public class GameRotate : MonoBehaviour
{
    public static GameRotate core;
    static bool created = false;
    /// <summary>
    /// Only applied when the instance ChangeScreenRotate is called; assigning it alone leaves the
    /// screen unchanged.
    /// </summary>
    public State ScreenRotate = State.Auto;
    void Awake()
    {
        core = this;
        // created is static, so later instances still replace core but are not made persistent.
        if (!created)
        {
            // this is the first instance - make it persist
            DontDestroyOnLoad(gameObject);
            created = true;
        }
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ChangeScreenRotate()
    {
        switch (ScreenRotate)
        {
            case State.Auto:
                Screen.orientation = ScreenOrientation.AutoRotation;
                break;
            case State.Portret:
                Screen.orientation = ScreenOrientation.Portrait;
                break;
            case State.Landscape:
                Screen.orientation = ScreenOrientation.Landscape;
                break;
        }
    }
    /// <summary>
    /// Needs no instance; a value outside the three cases leaves orientation unchanged.
    /// </summary>
    public static void ChangeScreenRotate(State state)
    {
        switch (state)
        {
            case State.Auto:
                Screen.orientation = ScreenOrientation.AutoRotation;
                break;
            case State.Portret:
                Screen.orientation = ScreenOrientation.Portrait;
                break;
            case State.Landscape:
                Screen.orientation = ScreenOrientation.Landscape;
                break;
        }
    }

    public enum State { Auto = 0, Portret = 1, Landscape = 2 }
}
