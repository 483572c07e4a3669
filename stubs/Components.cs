// A stand-in for the Unity engine: the built-in components and assets the scripts use. Nothing is
// drawn or heard; what would be is written to the frame's record (Engine.Shown).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
	}

	/// <summary>A box the size of its object's scale, centred on its position, that rays can hit.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float orthographicSize = 5f;
		public bool isOrthoGraphic;

		/// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject o in Engine.objects)
				{
					Camera c = o.GetComponent<Camera>();
					if (c != null && c.enabled && o.activeInHierarchy && o.tag == "MainCamera") return c;
				}
				return null;
			}
		}

		/// <summary>A plain ray: from the camera moved by the screen point (one unit a pixel), along +z.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(transform.position + new Vector3(position.x, position.y, 0f), Vector3.forward);
		}
	}

	/// <summary>Plays named clips; a clip counts as playing for clipLength seconds of game time.</summary>
	public class Animation : Behaviour
	{
		public float clipLength = 1f;
		private string clip;
		private float until;

		public bool isPlaying { get { return clip != null && Time.time < until; } }

		public bool Play(string animation)
		{
			Start(animation, "plays");
			return true;
		}

		public void CrossFade(string animation)
		{
			Start(animation, "crossfades to");
		}

		private void Start(string animation, string how)
		{
			clip = animation;
			until = Time.time + clipLength;
			Engine.Record("animation " + name + " " + how + " " + animation);
		}
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			Engine.Record("sound " + name + " plays " + (clip == null ? "nothing" : clip.name));
		}
	}

	public class AudioClip : Object { }

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class GUISkin : Object { }

	public class GUITexture : Behaviour
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
	}
}
