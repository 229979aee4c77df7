/*
 * Drags the object named Comm002(Clone) itself, not the camera. A left press records the pointer's
 * world position and the object's position. While the button is held, the pointer's displacement
 * is added to the start position.
 */
using UnityEngine;

public class Community2Controller : MonoBehaviour
{
    GameObject _MainBGGroup;
    GameObject _house1;
    GameObject _house2;
    GameObject _house3;
    private Vector3 _startTouchPos;
    private Vector3 _startPos;
    private bool _isSliding;
    // Start is called before the first frame update
    void Start()
    {
        _MainBGGroup = GameObject.Find("Comm002(Clone)");
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            _startTouchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            _startPos = _MainBGGroup.transform.position;
            _isSliding = true;
        }
        if (Input.GetMouseButtonUp(0))
        {
            _isSliding = false;
        }
        if (_isSliding)
        {
            Vector3 t_swipeVec = Camera.main.ScreenToWorldPoint(Input.mousePosition) - _startTouchPos;

            Vector3 temppos = _startPos + new Vector3(t_swipeVec.x, t_swipeVec.y, 0);
            // A position outside the box is skipped rather than clamped, so the object stays at
            // its last in-bounds position.
            if (temppos.y <= 4.7f && temppos.y >= -4.5f && temppos.x <= 4f && temppos.x >= -4.2f)
            {
                _MainBGGroup.transform.position = temppos;
            }
        }
    }
}
