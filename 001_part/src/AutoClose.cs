using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class AutoClose : MonoBehaviour {
    // Start is called before the first frame update
    private void Start() {
        // The method is invoked by name, so renaming CloseMessageBox silently stops the two-second
        // close.
        Invoke("CloseMessageBox", 2.0f);
    }

    private void CloseMessageBox() {
        UIManager.Instance.CloseUI(EnumUIType.MessageBoxWnd);
    }
}
