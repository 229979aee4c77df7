/*
 * Shows a prompt string on a background sized to fit it, then floats it up 20 units and destroys
 * it. SetValue wraps the text at half of Defines.ManualWidth using the EX helpers. It then
 * rebuilds the layout to measure the text and copies that size to bgImg.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class PromptBox : MonoBehaviour {
    Image bgImg;
    Text value_tx;

	void Awake () {
        bgImg=transform.Find("bgImg").GetComponent<Image>();
        value_tx=transform.Find("bgImg/value").GetComponent<Text>();
    }
    public void SetValue(string value,float delTime){
        // Text wider than half the manual width gets a leading tab before it is wrapped.
        if(EX.CalculateLengthOfText(this,value,value_tx)>Defines.ManualWidth/2f){
            value="\t"+value;
        }
        var stringNew=EX.StringNewLine(this,value,value_tx,Defines.ManualWidth/2f);
        RectTransform valueRT=value_tx.GetComponent<RectTransform>();
        value_tx.text=stringNew;
        Vector2 temp=GetPreferredSize(valueRT.gameObject);
        bgImg.GetComponent<RectTransform>().sizeDelta=temp;
        // For example, a local y of 100 moves to 120 over delTime, and the object is then
        // destroyed.
        transform.DOLocalMoveY(transform.localPosition.y+20, delTime, false).OnComplete(()=>{
            Destroy (gameObject);
        });

    }
    public Vector2 GetPreferredSize(GameObject obj) {
		// Forces the layout to rebuild so the measured size reflects the new text in this frame.
		LayoutRebuilder.ForceRebuildLayoutImmediate(obj.GetComponent<RectTransform>());
		return new Vector2(
		HandleSelfFittingAlongAxis(0,obj),HandleSelfFittingAlongAxis(1,obj)
      );
    }
    private float HandleSelfFittingAlongAxis(int axis,GameObject obj) {
		// Needs a ContentSizeFitter on obj; MinSize returns the minimum size, and any other fit
		// mode returns the preferred size.
		var fitting = (axis == 0 ? obj.GetComponent<ContentSizeFitter>().horizontalFit : obj.GetComponent<ContentSizeFitter>().verticalFit);
		if (fitting == ContentSizeFitter.FitMode.MinSize)
			return LayoutUtility.GetMinSize(obj.GetComponent<RectTransform>(), axis);
		else
			return LayoutUtility.GetPreferredSize(obj.GetComponent<RectTransform>(), axis);
	}

}
