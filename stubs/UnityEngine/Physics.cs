// A plain stand-in for the Unity engine's physics types, with only what src/ calls; not the real engine.
// A body's position and rotation are its transform's, and a move takes effect at once.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 position { get => transform.position; set => transform.position = value; }
		public Quaternion rotation { get => transform.rotation; set => transform.rotation = value; }

		public void MovePosition(Vector3 position) { this.position = position; }
		public void MoveRotation(Quaternion rot) { rotation = rot; }
	}

	public class Collider : Component { }

	public class Collision
	{
		public GameObject gameObject;
	}

	public static class Time
	{
		/// <summary>The fixed physics step.</summary>
		public static float deltaTime = 0.02f;
	}
}
