/*
 * Takes an invitation code, sends it to the game server and, when the reply carries a usable
 * category, registers the invite with an external service over HTTP. SubmitInvitCode reads the
 * input and sends a FaxingActivityCodeRequest through SurvivalNetWorking. Inside the reply
 * callback it deserializes the response, stores codeCate in a field and the reward in Defines,
 * sets Defines.isInvitcodesuccess, shows a short toast and closes the window. Post reads the
 * invitCode and codeCate fields that this path fills, so it must start only after they are set.
 */
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ProtoBuf.Meta;
using lorlania;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class MessageBox4InvitCodeWnd : BaseUI
{
    private string invitCode;
    public InputField InvitedCodeInputField;
    public Button IbtnSure;
    public Button IbtnQuit;
    private string codeCate;
    private string reward;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.MessageBox4InvitCodeWnd;
    }

    void Awake()
    {
        mWndObject = gameObject;
        InvitedCodeInputField = Control("InvitedCodeInputField").GetComponent<InputField>();

        IbtnSure = Control("IbtnSure").GetComponent<Button>();
        IbtnSure.onClick.AddListener(SubmitInvitCode);

        IbtnQuit = Control("IbtnQuit").GetComponent<Button>();
        IbtnQuit.onClick.AddListener(quit);
    }

    private void SubmitInvitCode()
    {
        invitCode = InvitedCodeInputField.text;
        FaxingActivityCodeRequest requestpara = new FaxingActivityCodeRequest();
        requestpara.jihuocode = invitCode;
        // An empty input sends nothing and leaves the window open.
        if (invitCode.Length <= 0)
        {
            return;
        }

        ReqGetFaxingjihuoma(ServiceEnum.FaxingActivityCodeHandler, 1, requestpara, (MessageResponse resp) =>
         {
             byte[] tmpData = resp.messageBody;
             using (MemoryStream msresp = new MemoryStream(tmpData, 0, tmpData.Length))
             {
                 FaxingActivityCodeResponse response = new MessageCommand().Deserialize(msresp, null, typeof(FaxingActivityCodeResponse)) as FaxingActivityCodeResponse;
                 Debug.Log("codecate:" + response.codeCate + " reward:" + response.reward);
                 // A null or empty value leaves the previous codeCate or reward as it was.
                 if (response.codeCate != null && response.codeCate.Length > 0)
                 {
                     codeCate = response.codeCate;
                 }
                 if (response.reward != null && response.reward.Length > 0)
                 {
                     Defines.invitcodereward = response.reward;
                 }
             }


        // Success needs a codeCate of at least two characters, so a one-character value counts as
        // failure.
        if (codeCate != null && codeCate.Length > 1)
        {
            StartCoroutine(Post());
            Defines.isInvitcodesuccess = true;
            MessageBoxManager.ShowMessageBoxAlphaOnly("成功");
        }
        else
        {
            MessageBoxManager.ShowMessageBoxAlphaOnly("失敗");
            Defines.isInvitcodesuccess = false;
        }
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.MessageBox4InvitCodeWnd);
         }
        );
    }


    IEnumerator Post()
    {
        // The signature is the MD5 of the fields joined as key=value pairs in alphabetical key
        // order, with a fixed suffix appended. It is computed before the user id check but is used
        // only when the id is present.
        string signStr = UserMd5("codeCate=" + codeCate + "&invitCode=" + invitCode + "&openId=&productCode=YOUR_PRODUCT_CODE&userId=" + Defines.sdkUid + "&YOUR_APP_SECRET");
        if (Defines.sdkUid != null && Defines.sdkUid.Length > 0)
        {
            UnityEngine.WWWForm form = new WWWForm();
            form.AddField("openId", "demoUser");
            form.AddField("productCode", "YOUR_PRODUCT_CODE");
            form.AddField("userId", Defines.sdkUid);
            form.AddField("invitCode", invitCode);
            form.AddField("codeCate", codeCate);
            form.AddField("sign", signStr);
            UnityWebRequest webRequest = UnityWebRequest.Post("https://sdkapi.sdkservice.example/open/regInviteUser", form);
            // Errors and replies are only logged; nothing in the UI shows the result.
            yield return webRequest.SendWebRequest();
            if (webRequest.isHttpError || webRequest.isNetworkError)
            {
                Debug.Log(webRequest.error);
            }
            else
            {
                Debug.Log(webRequest.downloadHandler.text);
            }
        }
    }

    private void ReqGetFaxingjihuoma(ServiceEnum serviceName, int uid, FaxingActivityCodeRequest param, SurvivalNetWorking.MessageBodyDelegate del)
    {
        // Wraps param in a request with the service name and uid, and hands del to Connect2Server
        // as the reply handler.
        SurvivalNetWorking.Instance.Connect2Server(SurvivalNetWorking.Instance.GetMessageRequest<FaxingActivityCodeRequest>(serviceName, uid, param), del);
    }


    private void quit()
    {
        Singleton_UI<UIManager>.Instance.CloseUI(EnumUIType.MessageBox4InvitCodeWnd);
    }

    /// <summary>
    /// Returns the MD5 of the UTF-8 bytes as uppercase hex, two digits per byte, so the result is
    /// always 32 characters; a byte of 10 becomes 0A.
    /// </summary>
    static string UserMd5(string str)
    {
        string cl = str;
        StringBuilder sb = new StringBuilder();
        byte[] result = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(cl));
        for (int i = 0; i < result.Length; i++)
        {
            sb.Append(result[i].ToString("X2"));
        }
        return sb.ToString();
    }
}
