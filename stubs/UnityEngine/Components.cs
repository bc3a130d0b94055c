// A plain stand-in for the Unity engine: what is seen and heard prints one line for each change.
namespace UnityEngine
{
	public class Material : Object
	{
		/// <summary>
		/// Here the string becomes the material's name, unlike Unity's old string constructor,
		/// which took shader source.
		/// </summary>
		public Material(string name)
		{
			this.name = name;
		}
	}

	public class Renderer : Component
	{
		Material material;

		public Material sharedMaterial
		{
			get { return material; }
			set
			{
				if (material != value)
					Engine.Print(name + " material " + (value == null ? "none" : value.name));
				material = value;
			}
		}
	}

	public class Light : Behaviour
	{
		internal override void EnabledChanged()
		{
			Engine.Print(name + " light " + (enabled ? "on" : "off"));
		}
	}

	public class AudioSource : Behaviour
	{
		public void Play()
		{
			Engine.Print(name + " sound on");
		}

		public void Stop()
		{
			Engine.Print(name + " sound off");
		}
	}

	public class Animator : Behaviour
	{
		public void Play(string stateName, int layer, float normalizedTime)
		{
			Engine.Print(name + " plays " + stateName);
		}

		public void CrossFade(string stateName, float transitionDuration)
		{
			Engine.Print(name + " plays " + stateName);
		}

		public void SetFloat(string name, float value)
		{
			Engine.Print(gameObject.name + " sets " + name + " " + value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}
	}

	public class ParticleSystem : Component
	{
	}

	public class GUIText : Behaviour
	{
	}
}
