/*
 * Stand-in for the Unity engine, written for this project: the object model.
 * GameObjects form a tree through their Transforms and carry components that are added and found by
 * type. Instantiate clones a whole tree with its components; Destroy takes a tree or a component out
 * at once (there is no end of frame to wait for). A MonoBehaviour gets Awake when it is added to an
 * active object or when its object becomes active, and OnDestroy when it is destroyed. The player
 * sends Start and the frame messages (Update, FixedUpdate, LateUpdate...) through
 * MonoBehaviour.startAll and MonoBehaviour.sendAll.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
	/** Base of everything the engine owns; a destroyed object compares equal to null. */
	public class Object
	{
		private string _name="";

		internal bool destroyed;

		public string name
		{
			get
			{
				return getName();
			}
			set
			{
				setName(value);
			}
		}

		internal virtual string getName()
		{
			return _name;
		}

		internal virtual void setName(string value)
		{
			_name=value;
		}

		private static bool isNull(Object obj)
		{
			return ReferenceEquals(obj,null) || obj.destroyed;
		}

		public static implicit operator bool(Object obj)
		{
			return !isNull(obj);
		}

		public static bool operator ==(Object a,Object b)
		{
			bool aNull=isNull(a);
			bool bNull=isNull(b);

			if(aNull || bNull)
				return aNull && bNull;

			return ReferenceEquals(a,b);
		}

		public static bool operator !=(Object a,Object b)
		{
			return !(a==b);
		}

		public static void Destroy(Object obj)
		{
			DestroyImmediate(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			if(isNull(obj))
				return;

			obj.destroyObject();
		}

		internal virtual void destroyObject()
		{
			destroyed=true;
		}

		internal Object shallowCopy()
		{
			return (Object)MemberwiseClone();
		}

		/** A GameObject (or a component's GameObject) is copied with its whole tree; anything else is copied as it is. */
		public static T Instantiate<T>(T original) where T:Object
		{
			GameObject go=original as GameObject;
			Component component=original as Component;

			if(go is null && component is null)
			{
				Object copy=original.shallowCopy();
				copy.destroyed=false;
				return (T)copy;
			}

			GameObject root=go is null ? component.gameObject : go;

			Dictionary<Object,Object> map=new Dictionary<Object,Object>();
			GameObject clone=root.cloneTree(map);

			foreach(Object value in map.Values)
			{
				Component com=value as Component;

				if(com is not null)
					com.afterClone(map);
			}

			foreach(Object value in map.Values)
			{
				Component com=value as Component;

				if(com is not null)
					com.onAdded();
			}

			// the copy stands at the root, where the original stands in the world
			clone.transformRef.position=root.transformRef.position;
			clone.transformRef.rotation=root.transformRef.rotation;
			clone.name=root.name+"(Clone)";
			clone.awakeTree();

			return go is null ? (T)map[component] : (T)(Object)clone;
		}
	}

	public class GameObject:Object
	{
		/** Every live GameObject, in the order made. */
		internal static readonly List<GameObject> all=new List<GameObject>();

		internal readonly List<Component> components=new List<Component>();

		internal Transform transformRef;

		/** A loaded asset (Resources.Load): not in the scene until it is instantiated. */
		internal bool asset;

		private bool _activeSelf=true;

		public string tag="Untagged";

		public int layer;

		public GameObject(string name)
		{
			this.name=name;
			all.Add(this);
			transformRef=new Transform();
			attach(transformRef);
		}

		private GameObject(GameObject source)
		{
			name=source.name;
			tag=source.tag;
			layer=source.layer;
			_activeSelf=source._activeSelf;
			all.Add(this);
		}

		public Transform transform
		{
			get
			{
				return transformRef;
			}
		}

		public bool activeSelf
		{
			get
			{
				return _activeSelf;
			}
		}

		public bool activeInHierarchy
		{
			get
			{
				if(!_activeSelf)
					return false;

				Transform parent=transformRef.parent;

				return parent is null || parent.gameObject.activeInHierarchy;
			}
		}

		/** The old flag; reads as activeSelf. */
		public bool active
		{
			get
			{
				return _activeSelf;
			}
		}

		public void SetActive(bool value)
		{
			_activeSelf=value;

			if(value)
				awakeTree();
		}

		public T GetComponent<T>()
		{
			foreach(Component component in components)
			{
				if(component is T found)
					return found;
			}

			return default(T);
		}

		/** Every component of the type, in the order added (the player sends pointer events to each handler). */
		public T[] GetComponents<T>()
		{
			List<T> found=new List<T>();

			foreach(Component component in components)
			{
				if(component is T one)
					found.Add(one);
			}

			return found.ToArray();
		}

		public T AddComponent<T>() where T:Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			if(type==typeof(RectTransform))
				return toRectTransform();

			if(typeof(Transform).IsAssignableFrom(type))
				return transformRef;

			Component component=(Component)Activator.CreateInstance(type,true);
			attach(component);
			component.onAdded();

			MonoBehaviour behaviour=component as MonoBehaviour;

			if(behaviour is not null && activeInHierarchy && !asset)
				behaviour.doAwake();

			return component;
		}

		/** The objects in the scene that have no parent, for the player. */
		public static List<GameObject> getRoots()
		{
			return all.FindAll(go=>!go.asset && go.transformRef.parent is null);
		}

		/** The first active object of that name. */
		public static GameObject Find(string name)
		{
			foreach(GameObject go in all)
			{
				if(!go.asset && go.name==name && go.activeInHierarchy)
					return go;
			}

			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach(GameObject go in all)
			{
				if(!go.asset && go.tag==tag && go.activeInHierarchy)
					return go;
			}

			return null;
		}

		private void attach(Component component)
		{
			component.gameObjectRef=this;
			components.Add(component);
		}

		/** Adding a RectTransform puts it in the place of the plain Transform, keeping the tree and the local values. */
		private RectTransform toRectTransform()
		{
			RectTransform rect=transformRef as RectTransform;

			if(rect is not null)
				return rect;

			rect=new RectTransform();
			rect.gameObjectRef=this;
			rect.takeTreeOf(transformRef);
			components[components.IndexOf(transformRef)]=rect;
			transformRef=rect;

			return rect;
		}

		/** Calls Awake on the behaviours of this tree that are now active and have not had it. */
		internal void awakeTree()
		{
			if(asset || !activeInHierarchy)
				return;

			foreach(Component component in components.ToArray())
			{
				MonoBehaviour behaviour=component as MonoBehaviour;

				if(behaviour is not null && !behaviour.destroyed)
					behaviour.doAwake();
			}

			foreach(Transform child in transformRef.children.ToArray())
				child.gameObject.awakeTree();
		}

		internal GameObject cloneTree(Dictionary<Object,Object> map)
		{
			GameObject copy=new GameObject(this);
			map[this]=copy;

			foreach(Component component in components)
			{
				Component clone=(Component)component.shallowCopy();
				clone.destroyed=false;
				clone.gameObjectRef=copy;
				copy.components.Add(clone);
				map[component]=clone;

				if(component==transformRef)
					copy.transformRef=(Transform)clone;
			}

			foreach(Transform child in transformRef.children)
				child.gameObject.cloneTree(map);

			return copy;
		}

		internal override void destroyObject()
		{
			base.destroyObject();

			foreach(Transform child in transformRef.children.ToArray())
				child.gameObject.destroyObject();

			foreach(Component component in components.ToArray())
				component.destroyObject();

			transformRef.detach();
			all.Remove(this);
		}

		internal void removeComponent(Component component)
		{
			components.Remove(component);
		}
	}

	public class Component:Object
	{
		internal GameObject gameObjectRef;

		public GameObject gameObject
		{
			get
			{
				return gameObjectRef;
			}
		}

		public Transform transform
		{
			get
			{
				return gameObjectRef.transformRef;
			}
		}

		public T GetComponent<T>()
		{
			return gameObjectRef.GetComponent<T>();
		}

		internal override string getName()
		{
			return gameObjectRef.name;
		}

		internal override void setName(string value)
		{
			gameObjectRef.name=value;
		}

		/** Registers the component where the engine keeps it (behaviours, bodies, colliders). */
		internal virtual void onAdded()
		{
		}

		/** Takes the component out of where onAdded put it. */
		internal virtual void onRemoved()
		{
		}

		/** After a member-wise copy: fields that point into the copied tree point into the copy, events start empty. */
		internal virtual void afterClone(Dictionary<Object,Object> map)
		{
			for(Type type=GetType();type!=typeof(Component);type=type.BaseType)
			{
				foreach(FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value=field.GetValue(this);
					Object obj=value as Object;

					if(obj is not null && map.TryGetValue(obj,out Object copy))
						field.SetValue(this,copy);
					else if(value is UnityEventBase)
						field.SetValue(this,Activator.CreateInstance(value.GetType()));
				}
			}
		}

		internal override void destroyObject()
		{
			if(this==gameObjectRef.transformRef && !gameObjectRef.destroyed)
				return;

			base.destroyObject();
			gameObjectRef.removeComponent(this);
			onRemoved();
		}
	}

	public class Behaviour:Component
	{
		public bool enabled=true;

		internal bool isActiveAndEnabled
		{
			get
			{
				return enabled && !destroyed && gameObjectRef.activeInHierarchy && !gameObjectRef.asset;
			}
		}
	}

	public class MonoBehaviour:Behaviour
	{
		/** Every live behaviour, oldest first. */
		public static readonly List<MonoBehaviour> live=new List<MonoBehaviour>();

		private static readonly Dictionary<(Type,string),MethodInfo> _methods=new Dictionary<(Type,string),MethodInfo>();

		private bool _awoken;

		private bool _started;

		/** Calls Start on each live behaviour that is active and enabled and has not started. */
		public static void startAll()
		{
			foreach(MonoBehaviour behaviour in live.ToArray())
			{
				if(!behaviour._started && behaviour._awoken && behaviour.isActiveAndEnabled)
				{
					behaviour._started=true;
					behaviour.invoke("Start");
				}
			}
		}

		/** Sends a frame message (Update, FixedUpdate, LateUpdate, OnGUI) to each live, active, enabled, started behaviour. */
		public static void sendAll(string message)
		{
			foreach(MonoBehaviour behaviour in live.ToArray())
			{
				if(behaviour._started && behaviour.isActiveAndEnabled)
					behaviour.invoke(message);
			}
		}

		/**
		 * Calls this behaviour's method of that name that takes no arguments, of any access, if its
		 * class declares one. An exception thrown by it is printed and the call returns, as the engine
		 * does with its messages.
		 */
		public bool invoke(string message)
		{
			MethodInfo method=findMethod(GetType(),message);

			if(method is null)
				return false;

			try
			{
				method.Invoke(this,null);
			}
			catch(TargetInvocationException e)
			{
				Console.Error.WriteLine(e.InnerException);
			}

			return true;
		}

		private static MethodInfo findMethod(Type type,string name)
		{
			if(_methods.TryGetValue((type,name),out MethodInfo found))
				return found;

			for(Type t=type;t!=typeof(MonoBehaviour) && found is null;t=t.BaseType)
				found=t.GetMethod(name,BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,null,Type.EmptyTypes,null);

			_methods[(type,name)]=found;

			return found;
		}

		internal void doAwake()
		{
			if(_awoken)
				return;

			_awoken=true;
			invoke("Awake");
		}

		internal override void onAdded()
		{
			live.Add(this);
		}

		internal override void onRemoved()
		{
			live.Remove(this);

			if(_awoken)
				invoke("OnDestroy");
		}

		internal override void afterClone(Dictionary<Object,Object> map)
		{
			base.afterClone(map);
			_awoken=false;
			_started=false;
		}
	}

	public class Transform:Component
	{
		private Vector3 _localPosition;

		private Quaternion _localRotation=Quaternion.identity;

		private Vector3 _localScale=new Vector3(1f,1f,1f);

		private Transform _parent;

		internal List<Transform> children=new List<Transform>();

		public Vector3 localPosition
		{
			get
			{
				return _localPosition;
			}
			set
			{
				_localPosition=value;
			}
		}

		public Vector3 localScale
		{
			get
			{
				return _localScale;
			}
			set
			{
				_localScale=value;
			}
		}

		/** Sets the local rotation from angles in degrees. */
		public Vector3 localEulerAngles
		{
			set
			{
				_localRotation=Quaternion.Euler(value.x,value.y,value.z);
			}
		}

		public Vector3 position
		{
			get
			{
				return _parent is null ? _localPosition : _parent.toWorld(_localPosition);
			}
			set
			{
				_localPosition=_parent is null ? value : _parent.toLocal(value);
			}
		}

		public Quaternion rotation
		{
			get
			{
				return _parent is null ? _localRotation : _parent.rotation*_localRotation;
			}
			set
			{
				_localRotation=_parent is null ? value : Quaternion.Inverse(_parent.rotation)*value;
			}
		}

		public Transform parent
		{
			get
			{
				return _parent;
			}
			set
			{
				SetParent(value,true);
			}
		}

		public int childCount
		{
			get
			{
				return children.Count;
			}
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/** With worldPositionStays the object keeps where it is in the world; without, it keeps its local values. */
		public void SetParent(Transform parent,bool worldPositionStays)
		{
			Vector3 worldPosition=position;
			Quaternion worldRotation=rotation;
			Vector3 worldScale=lossyScale();

			detach();
			_parent=parent;

			if(parent is not null)
				parent.children.Add(this);

			if(worldPositionStays)
			{
				rotation=worldRotation;

				if(parent is not null)
				{
					Vector3 parentScale=parent.lossyScale();
					_localScale=new Vector3(divide(worldScale.x,parentScale.x),divide(worldScale.y,parentScale.y),divide(worldScale.z,parentScale.z));
				}
				else
				{
					_localScale=worldScale;
				}

				position=worldPosition;
			}

			gameObject.awakeTree();
		}

		/** A child by name, or by a path of names parted by '/'; inactive children are found too. */
		public Transform Find(string name)
		{
			Transform current=this;

			foreach(string part in name.Split('/'))
			{
				Transform next=null;

				foreach(Transform child in current.children)
				{
					if(child.gameObject.name==part)
					{
						next=child;
						break;
					}
				}

				if(next is null)
					return null;

				current=next;
			}

			return current;
		}

		internal void detach()
		{
			if(_parent is not null)
				_parent.children.Remove(this);

			_parent=null;
		}

		/** Takes over the place of another transform in the tree, with its local values. */
		internal void takeTreeOf(Transform other)
		{
			_localPosition=other._localPosition;
			_localRotation=other._localRotation;
			_localScale=other._localScale;
			_parent=other._parent;
			children=other.children;

			if(_parent is not null)
				_parent.children[_parent.children.IndexOf(other)]=this;

			foreach(Transform child in children)
				child._parent=this;
		}

		/** A point in this transform's space, in world space. */
		internal Vector3 toWorld(Vector3 point)
		{
			Vector3 scaled=new Vector3(point.x*_localScale.x,point.y*_localScale.y,point.z*_localScale.z);
			Vector3 inParent=_localPosition+_localRotation*scaled;

			return _parent is null ? inParent : _parent.toWorld(inParent);
		}

		/** A world point, in this transform's space. */
		internal Vector3 toLocal(Vector3 point)
		{
			Vector3 inParent=_parent is null ? point : _parent.toLocal(point);
			Vector3 turned=Quaternion.Inverse(_localRotation)*(inParent-_localPosition);

			return new Vector3(divide(turned.x,_localScale.x),divide(turned.y,_localScale.y),divide(turned.z,_localScale.z));
		}

		/** The scale in world space, axis by axis (rotation left out). */
		internal Vector3 lossyScale()
		{
			if(_parent is null)
				return _localScale;

			Vector3 parentScale=_parent.lossyScale();

			return new Vector3(_localScale.x*parentScale.x,_localScale.y*parentScale.y,_localScale.z*parentScale.z);
		}

		private static float divide(float value,float by)
		{
			return by==0f ? 0f : value/by;
		}

		internal override void afterClone(Dictionary<Object,Object> map)
		{
			_parent=_parent is not null && map.TryGetValue(_parent,out Object parent) ? (Transform)parent : null;

			List<Transform> copies=new List<Transform>();

			foreach(Transform child in children)
				copies.Add((Transform)map[child]);

			children=copies;
		}
	}

	/** A UI transform: its rect is its size, centred on its position (anchors are not kept). */
	public class RectTransform:Transform
	{
		public Vector2 sizeDelta;

		public Rect rect
		{
			get
			{
				return new Rect(-sizeDelta.x/2f,-sizeDelta.y/2f,sizeDelta.x,sizeDelta.y);
			}
		}
	}
}
