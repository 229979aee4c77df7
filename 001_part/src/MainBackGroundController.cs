/*
 * Drags the object named Comm001 itself with the left mouse button. On press it stores the
 * pointer's world position and the object's position. While held, it moves the object by the
 * pointer's displacement, but only inside x -4.2..4 and y -4.5..4.7.
 */
using UnityEngine;

public class MainBackGroundController : MonoBehaviour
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
        _MainBGGroup = GameObject.Find("Comm001");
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
            // The camera stays still here, so the pointer's world delta needs no correction for
            // camera movement, unlike the camera drag in Community1Controller.
            Vector3 t_swipeVec = Camera.main.ScreenToWorldPoint(Input.mousePosition) - _startTouchPos;

            Vector3 temppos = _startPos + new Vector3(t_swipeVec.x, t_swipeVec.y, 0);
            if (temppos.y <= 4.7f && temppos.y >= -4.5f && temppos.x <= 4f && temppos.x >= -4.2f)
            {
                _MainBGGroup.transform.position = temppos;
            }
        }
    }
}
