/*
 * Shows a text box that opens by widening, then after a delay reparents itself under the "Canvas4"
 * object and moves, shrinks and fades toward a position from MessageBoxManager before destroying
 * itself. Show must run after Awake, because Awake looks up mContent. When the move ends, index 0
 * opens the total attribute layout, and any other index sends a UI message naming that index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class MessageBox_EmbattleShow:MonoBehaviour{
    Text mContent;
    int thisIndex;
    bool IsAircraftCarrier;
    void Awake(){
        mContent=gameObject.transform.Find("AlphaBox/Content").gameObject.GetComponent<Text>();
    }
	void Start () {
        // Starts at 5% width and grows to full width over 0.2 seconds.
        gameObject.GetComponent<RectTransform>().localScale=new Vector3(0.05f,1,1);
        gameObject.transform.DOScaleX(1,0.2f).SetEase(Ease.InQuint);
	}
    //close this can
    protected void Close(){
        if(MessageBoxManager.IsJointInfo){
            MessageBoxManager.IsJointInfo=false;
        }
        ComFuncAttForUI.SentForMaskTopForIsClickClose();
        Destroy(gameObject);
    }
    public void Show(string content,float time,int Index,bool isAircraftC){
        mContent.text=content;
        thisIndex=Index;
        IsAircraftCarrier=isAircraftC;
        gameObject.name=this.thisIndex.ToString();
        SetWndStyleExt(time);
    }
    void SetWndStyleExt(float time){
        // Invoke finds the method by its name string, so renaming SetAlpha silently stops the
        // delayed call.
        Invoke("SetAlpha",time);
    }
    void SetAlpha(){
        gameObject.transform.parent=GameObject.Find("Canvas4").gameObject.transform;
        gameObject.transform.DOLocalMove(MessageBoxManager.GetPathForTween(thisIndex,IsAircraftCarrier),0.5f,false).SetEase(Ease.InQuart).OnComplete(OpenTotalAttribute);
        // Close runs when this 0.5-second scale tween ends, which has the same length as the move
        // tween above.
        gameObject.transform.DOScale(new Vector3(0.8f,0.8f,0.8f),0.5f).SetEase(Ease.InQuart).OnComplete(Close);
        gameObject.GetComponent<CanvasGroup>().DOFade(0.4f,0.5f).SetEase(Ease.InQuart);
    }
    void OpenTotalAttribute(){
        if(thisIndex==0){
            MessageBoxManager.TotalAttributeLayoutGroupManagerOpen();
        }else{
            // The index is appended to the message type, so index 3 gives that type name followed
            // by "3".
            Message m=new Message(MessageType_UI.Sent_NameScaleItween_Embattle_Air+thisIndex.ToString(),this,null);
		    Singleton_UI<MessageCenter>.Instance.SendMessage(m);
        }
    }
}
