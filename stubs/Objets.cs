// Stand-in for the Unity engine (UnityEngine): objects, components and the scene's look-ups.
// Not Unity: only the members the game's scripts call, behaving as Unity does where the game depends on it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string nom;

		public virtual string name { get { return nom; } set { nom = value; } }

		// Unity removes the object at the end of the frame.
		public static void Destroy(Object obj)
		{
			Moteur.a_detruire.Add((GameObject) obj);
		}

		// A clone of the object, its children and components, active, in the scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copie = Moteur.cloner((GameObject) original, null);
			copie.actif = true;
			copie.transform.position = position;
			copie.transform.rotation = rotation;
			return copie;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool actif = true;
		internal readonly List<Component> composants = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			attacher(new Transform());
			Moteur.objets.Add(this);
		}

		public Transform transform { get { return (Transform) composants[0]; } }

		public bool activeInHierarchy
		{
			get { return actif && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			actif = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T composant = new T();
			attacher(composant);
			return composant;
		}

		internal void attacher(Component composant)
		{
			composant.gameObject = this;
			composants.Add(composant);
			if (composant is MonoBehaviour script)
			{
				Moteur.scripts.Add(script);
			}
		}

		public Component GetComponent(Type type)
		{
			return composants.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T) GetComponent(typeof(T));
		}

		// Only an object that is active with all its parents is found.
		public static GameObject Find(string name)
		{
			return Moteur.objets.Find(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag)
		{
			return Moteur.objets.Find(o => o.tag == tag && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool eveille;
		internal bool demarre;
		internal bool etait_actif;
	}

	public class Transform : Component
	{
		Quaternion rotation_ = new Quaternion(0, 0, 0, 1);
		Transform parent_;
		internal readonly List<Transform> enfants = new List<Transform>();

		public Vector3 position { get; set; }

		// Setting the rotation normalises it.
		public Quaternion rotation
		{
			get { return rotation_; }
			set { rotation_ = value.normalise(); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation_.angles(); }
			set { rotation_ = Quaternion.euler(value.x, value.y, value.z); }
		}

		public Transform parent
		{
			get { return parent_; }
			set
			{
				parent_?.enfants.Remove(this);
				parent_ = value;
				parent_?.enfants.Add(this);
			}
		}

		// Along the object's own axes.
		public void Translate(Vector3 translation)
		{
			position = position + rotation_.tourner(translation);
		}

		// Degrees, about the object's own axes.
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation_.fois(Quaternion.euler(xAngle, yAngle, zAngle));
		}

		// A direct child by name, hidden or not.
		public Transform FindChild(string name)
		{
			return enfants.Find(e => e.name == name);
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; }

		internal Collision(GameObject autre)
		{
			gameObject = autre;
		}
	}

	public class Collider : Component
	{
	}

	public class Rigidbody : Component
	{
		public RigidbodyConstraints constraints;
	}

	public enum RigidbodyConstraints
	{
		FreezeRotation = 112
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class GUITexture : Behaviour
	{
		public Texture2D texture;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Texture2D : Object
	{
		public Texture2D(int width, int height)
		{
		}
	}
}
