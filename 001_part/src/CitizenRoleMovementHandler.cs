/*
 * Declares a game time state enum and a component that chains DOTween local moves through the
 * waypoints in array order and repeats the chain forever.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public enum GameTimeState
{
    OnNormal,
    OnDayEnd,
    GameTimePeause,
    GameTimeStart,
    MainGameTime,
    MimiGameTime,
    HideGameTime
}

public class CitizenRoleMovementHandler : MonoBehaviour
{
    public Transform[] waypoints; // 存放路径点的数组
    public float duration; // 角色移动的持续时间
    public Transform role; // 角色对象
    void Start()
    {
    }

    public void StartRoleMove()
    {
        Sequence moveToSequence = DOTween.Sequence();
        for (int i = 0; i < waypoints.Length; i++)
        {
            Vector2 pos = new Vector2(waypoints[i].position.x, waypoints[i].position.y);
            // Each leg lasts a fixed 3 seconds, and the waypoint's world x and y become a local
            // target with z set to 0.
            moveToSequence.Append(role.DOLocalMove(pos, 3f, false));
        }
        // 循环移动的动画
        moveToSequence.SetLoops(-1);
        // 开启动画
        moveToSequence.Play();
    }

}
