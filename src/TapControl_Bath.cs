/*
 * Handles swipes, multi taps and long taps exactly as the tap controller does, but a drag moves
 * the single object dragObj1 under the finger. Start records the position of that object. The drag
 * start and every drag update snap it to the pointer at a fixed depth in front of the main camera.
 * The matching drag end puts it back at the recorded spot. OnEnable adds handlers for the same six
 * Gesture events, and OnDisable removes them.
 */
using UnityEngine;

public class TapControl_Bath : MonoBehaviour {
    public Transform tapBody;
    public Transform tapLapaLeftObj;
    public Transform tapLapaRightObj;
    public Transform shortTapObjHead;
    public Transform dragObj1;
    public Transform tapNosObj;
    public Transform tapUhoLevObj;
    public Transform tapUhoPravObj;

    Vector3 startdragpos;
    int currentDragIndex1 = -1;
    int currentDragIndex2 = -1;

    public GUIText label;

    float labelTimer = -1;

	// Use this for initialization
    void Start() {
        // The position is captured only once, here, so moving dragObj1 after Start does not change
        // where a drag sends it back.
        startdragpos = dragObj1.position;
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
            SendMessage("FullDown");
        }
    }
   
    void OnMultiTap(Tap tap) {
        // Shoot a ray
        Ray ray = Camera.main.ScreenPointToRay(tap.pos);
        RaycastHit info;
        if (Physics.Raycast(ray, out info)) {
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
            if (info.collider.transform == shortTapObjHead)
            {
                SendMessage("HeadRotate");
            }
        }
    }

    void OnDraggingStart(DragInfo dragInfo) {
        Ray ray = Camera.main.ScreenPointToRay(dragInfo.pos);
        RaycastHit info;
        if (Physics.Raycast(ray, out info)) {
            // Only drags that begin on dragObj1 are tracked. The object jumps to the pointer right
            // away instead of waiting for the first movement event.
            if (info.collider.transform == dragObj1) {
                Obj1ToCursor(dragInfo);
                currentDragIndex1 = dragInfo.index;
                Debug.Log("Started " + dragInfo.pos);
            }
        }
    }

    void OnDragging(DragInfo dragInfo) {
        // Check current index, exit if mis-match
        if (dragInfo.index == currentDragIndex1) {
            Obj1ToCursor(dragInfo);
            Debug.Log("Dragging test");
        }
        
    }
    void Obj1ToCursor(DragInfo dragInfo) {
        // The z value is the distance in world units from the camera, so the object moves on a
        // plane 2 units in front of the main camera wherever the finger goes.
        Vector3 result = Camera.main.ScreenToWorldPoint(new Vector3(dragInfo.pos.x, dragInfo.pos.y, 2));
        dragObj1.position = result;
    }

    void OnDraggingEnd(DragInfo dragInfo) {
        // Check current index, exit if mis-match
        if (dragInfo.index == currentDragIndex1)
        {
            currentDragIndex1 = -1;

            Debug.Log("Drag End Test");


            // The position is set directly, so the object snaps back to where it stood at Start.
            dragObj1.position = startdragpos;
        }
        
    }

    void Update() {
	
	}

    
}
