/*
 * Sizes the attached Canvas and CanvasScaler once in Awake by comparing the screen's aspect ratio
 * with a 1920x1080 design.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UGUI根据分辨率自适应CanvasScaler (CanvasScaler组件缩放适配)
/// </summary>
public class AdaptiveCanvas : MonoBehaviour
{
    void Awake()
    {
        //在编辑器设置的值
        float designWith = 1920;
        float designHeigth = 1080;

        //实际UI界面的宽高
        float realWith = 0;
        float realHeigth = 0;

        float configProportion = 0;

        realWith = Screen.width;
        realHeigth = Screen.height;

        float designProportion = designWith / designHeigth;
        float screenProportion = realWith / realHeigth;

        // Only screens narrower than 16:9 set configProportion; for example, 4:3 (1.33) against
        // 1.78 gives about 1.33, so the scaler matches width (0). Wider or equal screens leave it
        // at 0 and match height (1).
        if (screenProportion < designProportion) {
            configProportion = designProportion / screenProportion;
        }

        // The plane distance scales with screen width: 1920 px gives 120 and 960 px gives 60.
        base.GetComponent<Canvas>().planeDistance = realWith / designWith * 120f;
        CanvasScaler canvasScale = base.transform.GetComponent<CanvasScaler>();

        //根据不同的屏幕适配
        if (configProportion == 0)
        {
            canvasScale.matchWidthOrHeight = 1;
        }
        else
        {
            canvasScale.matchWidthOrHeight = 0;
        }

    }
}
