/*
 * Turns touch gestures into named messages for the other components on this GameObject, which play
 * the animations. OnEnable adds six handlers to static Gesture events, and OnDisable removes the
 * same six, so a disabled object stops reacting. Taps and drag starts cast a ray from the main
 * camera through the screen point and compare the transform of the hit collider with the assigned
 * parts. A drag that starts on the head or the body stores its finger index, and only the drag end
 * with that index sends the release message.
 */
using UnityEngine;

public class TapControl : MonoBehaviour {
    public Transform tapBody;
    public Transform tapLapaLeftObj;
    public Transform tapLapaRightObj;
    public Transform shortTapObjHead;
    public Transform tapNosObj;
    public Transform tapUhoLevObj;
    public Transform tapUhoPravObj;
    public GUIText label;

    /// <summary>
    /// Finger index of the drag that began on the head; -1 means no such drag is being tracked.
    /// </summary>
    int currentDragIndex1 = -1;
    /// <summary>
    /// Finger index of the drag that began on the body, also -1 when there is none.
    /// </summary>
    int currentDragIndex2 = -1;

    float labelTimer = -1;

	// Use this for initialization
    void Start() {

    }

    void OnEnable() {
        Gesture.onMultiTapE += OnMultiTap;
        Gesture.onLongTapE += OnLongTap;
        Gesture.onSwipeE += OnSwipe;
        Gesture.onDraggingStartE += OnDraggingStart;
        Gesture.onDraggingE += OnDragging;
        Gesture.onDraggingEndE += OnDraggingEnd;
    }

    void OnDisable() {
        Gesture.onMultiTapE -= OnMultiTap;
        Gesture.onLongTapE -= OnLongTap;
        Gesture.onSwipeE -= OnSwipe;
        Gesture.onDraggingStartE -= OnDraggingStart;
        Gesture.onDraggingE -= OnDragging;
        Gesture.onDraggingEndE -= OnDraggingEnd;
    }

    void OnSwipe(SwipeInfo sw) {
        // The x checks run first, so a diagonal swipe with enough horizontal travel counts as left
        // or right. For example, start x 300 and end x 150 gives 150 > 80, so SwipeLeft is sent.
        if ((sw.startPoint.x - sw.endPoint.x) > 80f)
        {
            SendMessage("SwipeLeft");

        }
        else if ((sw.startPoint.x - sw.endPoint.x) < -80f)
        {
            SendMessage("SwipeRight");
            
        }
        else if ((sw.startPoint.y - sw.endPoint.y) < -80f)
        {
            SendMessage("Up");
        }
        else
        {
            // Every other swipe falls through to FullDown, including downward swipes and swipes
            // that move less than 80 on both axes.
            SendMessage("FullDown");
        }
    }
   
    void OnMultiTap(Tap tap) {
        // Shoot a ray
        Ray ray = Camera.main.ScreenPointToRay(tap.pos);
        RaycastHit info;
        if (Physics.Raycast(ray, out info)) {
            // These are separate ifs, not else-ifs, so if two fields point at the same transform,
            // both messages are sent.
            if (info.collider.transform == tapLapaLeftObj) { 
                SendMessage("LeftFootUp");
            }
            if (info.collider.transform == tapLapaRightObj) {
                SendMessage("RightFootUp");
            }
            if (info.collider.transform == tapNosObj) {
                SendMessage("RandomNosAnimation");
            }
            if (info.collider.transform == tapUhoLevObj) {
                SendMessage("UhoLev");
            }
            if (info.collider.transform == tapUhoPravObj) {
                SendMessage("UhoPrav");
            }
            if (info.collider.transform == shortTapObjHead) {
                SendMessage("HeadRotate");
            }
        }
    }

    void OnLongTap(Tap tap)
    {
        // Shoot a ray
        Ray ray = Camera.main.ScreenPointToRay(tap.pos);
        RaycastHit info;
        if (Physics.Raycast(ray, out info))
        {
            // A long tap reacts only to the head; long taps on other parts do nothing.
            if (info.collider.transform == shortTapObjHead)
            {
                SendMessage("HeadRotate");
            }
        }
    }

    void OnDraggingStart(DragInfo dragInfo) {
        Ray ray = Camera.main.ScreenPointToRay(dragInfo.pos);
        RaycastHit info;
        if (Physics.Raycast(ray, out info))
        {
            if (info.collider.transform == shortTapObjHead)
            {
                SendMessage("HeadTouch");
                
                // OnDraggingEnd uses this index to tell this finger apart from other drags running
                // at the same time.
                currentDragIndex1 = dragInfo.index;
            }
            else if (info.collider.transform == tapBody) {
                SendMessage("BodyTouch");
                currentDragIndex2 = dragInfo.index;
            }
        }
    }

    void OnDragging(DragInfo dragInfo) {
        if (dragInfo.index == currentDragIndex1)
        {
        }
        else if (dragInfo.index == currentDragIndex2) { 
            
        }
        
    }

    void OnDraggingEnd(DragInfo dragInfo) {
        // Check current index, exit if mis-match
        if (dragInfo.index == currentDragIndex1)
        {
            // Cleared before Sit is sent, so a later end event with this index is ignored until a
            // new drag starts on the head.
            currentDragIndex1 = -1;


            Debug.Log("Drag End 1");
            SendMessage("Sit");
        }
        else if (dragInfo.index == currentDragIndex2)
        {
            currentDragIndex2 = -1;
            Debug.Log("Drag End 2");
            SendMessage("BodyTouchBack");
        }
        
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
