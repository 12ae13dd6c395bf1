// Stand-in for Unity's 2D physics: box colliders and the point query the game's input uses.
namespace UnityEngine
{
	public abstract class Collider2D : Behaviour
	{
		public abstract Bounds bounds { get; }
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);

		public override Bounds bounds { get { return new Bounds(transform.position, size); } }
	}

	public static class Physics2D
	{
		// The first enabled collider on an active object that holds the point, or null.
		public static Collider2D OverlapPoint(Vector2 point)
		{
			foreach (GameObject go in GameObject.all)
			{
				Collider2D collider = go.collider2D;
				if (go.active && collider != null && collider.enabled && collider.bounds.Contains(new Vector3(point.x, point.y, collider.bounds.center.z)))
				{
					return collider;
				}
			}
			return null;
		}
	}
}
