using UnityEngine;

public class GameCore : MonoBehaviour
{
    public static GameCore core;
    static bool created = false;
    void Awake()
    {
        core = this;
        // The flag is static, so only the first instance persists; core still points at the newest
        // one.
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
}
