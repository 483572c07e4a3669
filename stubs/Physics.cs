// A stand-in for the Unity engine: rays against the box colliders of active objects.
using System;

namespace UnityEngine
{
	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;
	}

	public struct LayerMask
	{
		public int value;

		public static implicit operator int(LayerMask mask) { return mask.value; }
		public static implicit operator LayerMask(int value) { return new LayerMask { value = value }; }
	}

	public static class Physics
	{
		/// <summary>Every layer but Ignore Raycast (2).</summary>
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers);
		}

		/// <summary>The nearest collider of an active object on a layer in the mask, within the distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (GameObject o in Engine.objects)
			{
				Collider c = o.GetComponent<Collider>();
				if (c == null || !c.enabled || !o.activeInHierarchy || (layerMask & (1 << o.layer)) == 0) continue;
				float t;
				if (!Enter(ray, o.transform.position, o.transform.lossyScale * 0.5f, out t) || t > maxDistance) continue;
				if (found && t >= hitInfo.distance) continue;
				found = true;
				hitInfo.collider = c;
				hitInfo.distance = t;
				hitInfo.point = ray.origin + ray.direction * t;
			}
			return found;
		}

		/// <summary>Where the ray enters the box, by the slab method; a box behind the ray or around its origin is not hit.</summary>
		private static bool Enter(Ray ray, Vector3 centre, Vector3 half, out float enter)
		{
			float near = float.MinValue, far = float.MaxValue;
			enter = 0f;
			for (int i = 0; i < 3; i++)
			{
				float o = ray.origin[i], d = ray.direction[i], min = centre[i] - half[i], max = centre[i] + half[i];
				if (Math.Abs(d) < 1e-9f)
				{
					if (o < min || o > max) return false;
					continue;
				}
				float t1 = (min - o) / d, t2 = (max - o) / d;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			enter = near;
			return near <= far && near >= 0f;
		}
	}
}
