// A plain stand-in for the Unity engine: box colliders, rays, triggers, gravity and the camera's
// screen mapping.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// A box of size around its object's position.
	/// </summary>
	public class Collider : Component
	{
		public Vector3 size = Vector3.one;

		internal bool Overlaps(Collider other)
		{
			var d = transform.position - other.transform.position;
			return System.Math.Abs(d.x) <= (size.x + other.size.x) / 2 && System.Math.Abs(d.y) <= (size.y + other.size.y) / 2
				&& System.Math.Abs(d.z) <= (size.z + other.size.z) / 2;
		}

		/// <summary>
		/// The distance along the ray at which it enters the box, or -1.
		/// </summary>
		internal float Enter(Ray ray, float maxDistance)
		{
			float near = 0, far = maxDistance;
			for (int axis = 0; axis < 3; axis++)
			{
				float o = ray.origin[axis], d = ray.direction[axis];
				float low = transform.position[axis] - size[axis] / 2, high = transform.position[axis] + size[axis] / 2;
				if (System.Math.Abs(d) < 1e-6f)
				{
					if (o < low || o > high)
						return -1;
					continue;
				}
				float t1 = (low - o) / d, t2 = (high - o) / d;
				near = System.Math.Max(near, System.Math.Min(t1, t2));
				far = System.Math.Min(far, System.Math.Max(t1, t2));
				if (near > far)
					return -1;
			}
			return near;
		}
	}

	/// <summary>
	/// Falls under gravity.
	/// </summary>
	public class Rigidbody : Component
	{
		internal Vector3 velocity;
	}

	public static class Physics
	{
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		static List<Collider> Colliders()
		{
			return Engine.Active().OfType<Collider>().ToList();
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
		{
			hitInfo = new RaycastHit();
			float nearest = float.PositiveInfinity;
			foreach (var c in Colliders())
			{
				float t = c.Enter(ray, maxDistance);
				if (t >= 0 && t < nearest)
				{
					nearest = t;
					hitInfo.collider = c;
					hitInfo.point = ray.origin + ray.direction * t;
				}
			}
			return hitInfo.collider != null;
		}

		internal static void Reset()
		{
			touching.Clear();
		}

		/// <summary>
		/// Moves the rigidbodies, then sends OnTriggerEnter to both objects of each pair of boxes that
		/// has started to overlap.
		/// </summary>
		internal static void Step()
		{
			foreach (var body in Engine.Active().OfType<Rigidbody>())
			{
				body.velocity.y -= 9.81f * Time.deltaTime;
				body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
			}
			var colliders = Colliders();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders[i].gameObject != colliders[j].gameObject && colliders[i].Overlaps(colliders[j]))
						now.Add((colliders[i], colliders[j]));
			foreach (var (a, b) in now.Where(pair => !touching.Contains(pair)).ToList())
			{
				if (Engine.Objects.Contains(a.gameObject) && Engine.Objects.Contains(b.gameObject))
					Engine.SendAll(a.gameObject, "OnTriggerEnter", b);
				if (Engine.Objects.Contains(a.gameObject) && Engine.Objects.Contains(b.gameObject))
					Engine.SendAll(b.gameObject, "OnTriggerEnter", a);
			}
			touching.Clear();
			touching.UnionWith(now);
		}
	}

	/// <summary>
	/// Looks along +z; screen pixels map to world units at a fixed scale around the screen's centre.
	/// </summary>
	public class Camera : Behaviour
	{
		const float PixelsPerUnit = 100f;

		public static Camera main
		{
			get { return Engine.Objects.Where(go => go.tag == "MainCamera" && go.activeInHierarchy).Select(go => go.GetComponent<Camera>()).FirstOrDefault(); }
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), Vector3.forward);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return transform.position + new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit, (position.y - Screen.height / 2f) / PixelsPerUnit, position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			var d = position - transform.position;
			return new Vector3(d.x * PixelsPerUnit + Screen.width / 2f, d.y * PixelsPerUnit + Screen.height / 2f, d.z);
		}
	}
}
