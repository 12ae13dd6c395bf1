// Stand-in for Unity's 2D physics: box colliders and the point query the game's input uses.
namespace UnityEngine
{
	public abstract class Collider2D : Behaviour
	{
		public abstract Bounds bounds { get; }

		public bool OverlapPoint(Vector2 point)
		{
			return enabled && gameObject.active && bounds.Contains(new Vector3(point.x, point.y, bounds.center.z));
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);

		// As in the engine, a disabled collider or an inactive object has empty bounds at the origin.
		public override Bounds bounds { get { return enabled && gameObject.active ? new Bounds(transform.position, size) : new Bounds(); } }
	}

	public static class Physics2D
	{
		// The first enabled collider on an active object that holds the point, or null.
		public static Collider2D OverlapPoint(Vector2 point)
		{
			foreach (GameObject go in GameObject.all)
			{
				Collider2D collider = go.collider2D;
				if (collider != null && collider.OverlapPoint(point))
				{
					return collider;
				}
			}
			return null;
		}
	}
}
