using UnityEngine;

public class F : MonoBehaviour {
    /// <summary>
    /// Static, so one value is shared by every instance.
    /// </summary>
    public static bool t_f = true;
    public static float num = 2f;
    private float timeSpend;

    // Start is called before the first frame update
    private void Start() {
        // Passing the component keeps its whole GameObject alive across scene loads.
        DontDestroyOnLoad(this);
    }
}

public class DebugConfig : MonoBehaviour {
    // Start is called before the first frame update
    private void Start() {
    }

    // Update is called once per frame
    private void Update() {
    }
}
