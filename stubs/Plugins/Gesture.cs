// A small working replacement of the touch-gesture plug-in: the component reads the engine's touches
// each frame and raises the static events. A short touch that hardly moved is a tap, one held still
// longTapTime a long tap; a moving finger gives drag start, dragging and drag end; a move that ends in
// a lift within swipeTime is also a swipe.
using System;
using UnityEngine;

public class Tap
{
	public Vector2 pos;
}

public class SwipeInfo
{
	public Vector2 startPoint;
	public Vector2 endPoint;
}

public class DragInfo
{
	public Vector2 pos;
	public int index;
}

public class Gesture : MonoBehaviour
{
	public static event Action<Tap> onMultiTapE;
	public static event Action<Tap> onLongTapE;
	public static event Action<SwipeInfo> onSwipeE;
	public static event Action<DragInfo> onDraggingStartE;
	public static event Action<DragInfo> onDraggingE;
	public static event Action<DragInfo> onDraggingEndE;

	public float moveThreshold = 10f;
	public float longTapTime = 1f;
	public float swipeTime = 0.5f;

	Vector2 startPos;
	float startTime;
	bool dragging, longTapped;

	void Update()
	{
		if (Input.touchCount == 0)
			return;
		Touch touch = Input.GetTouch(0);
		if (touch.phase == TouchPhase.Began)
		{
			startPos = touch.position;
			startTime = Time.time;
			dragging = longTapped = false;
			return;
		}
		if (!dragging && Vector3.Distance(touch.position, startPos) > moveThreshold)
		{
			dragging = true;
			onDraggingStartE?.Invoke(new DragInfo { pos = startPos, index = touch.fingerId });
		}
		if (dragging && touch.phase == TouchPhase.Moved)
			onDraggingE?.Invoke(new DragInfo { pos = touch.position, index = touch.fingerId });
		float held = Time.time - startTime;
		if (touch.phase != TouchPhase.Ended)
		{
			if (!dragging && !longTapped && held >= longTapTime)
			{
				longTapped = true;
				onLongTapE?.Invoke(new Tap { pos = touch.position });
			}
		}
		else if (dragging)
		{
			onDraggingEndE?.Invoke(new DragInfo { pos = touch.position, index = touch.fingerId });
			if (held <= swipeTime)
				onSwipeE?.Invoke(new SwipeInfo { startPoint = startPos, endPoint = touch.position });
		}
		else if (!longTapped)
			onMultiTapE?.Invoke(new Tap { pos = touch.position });
	}
}
