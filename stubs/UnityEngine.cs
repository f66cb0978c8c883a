// Stand-in for the Unity engine: only what loadPlace and its scripts call.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf=true;
		public List<Component> components=new List<Component>();
		public virtual void SetActive ( bool value  ){
			activeSelf=value;
		}
		public virtual T GetComponent<T> () where T : Component {
			return (T)components.Find(c => c is T);
		}
	}

	public class Component {
		/// <summary>
		/// Unlike Unity, a component made with new here gets its own new GameObject.
		/// </summary>
		public GameObject gameObject=new GameObject();
		public Component (){
			gameObject.components.Add(this);
		}
	}

	public class MonoBehaviour : Component {}
	public class Camera : Component {}
	public class Collider : Component { public string tag; }
	public class Rigidbody : Component { public bool isKinematic; }

	public class Animation : Component {
		public string playing;
		public virtual void Play ( string name  ){
			playing=name;
		}
	}
}
