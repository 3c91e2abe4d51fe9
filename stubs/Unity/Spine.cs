/*
 * Stand-in for the Spine runtime and its Unity components, written for this project. There are no
 * bones: a skeleton keeps its skin, colour and flips, and an animation is a name and a duration.
 * Each track plays one entry at a time; as time is stepped (the components' Update, or
 * AnimationState.Update) an entry fires Complete when it reaches its duration, and again at the end
 * of each loop when it loops. Skeleton data with no
 * animation of a name asked for (the blank placeholder asset) makes one of one second.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
	/** A list that shows its backing array. */
	public class ExposedList<T>
	{
		public T[] Items=new T[4];

		public int Count;

		internal void Add(T item)
		{
			if(Count==Items.Length)
				System.Array.Resize(ref Items,Count*2);

			Items[Count++]=item;
		}
	}

	public class Animation
	{
		public string name;

		/** In seconds. */
		public float duration;

		internal Animation(string name,float duration)
		{
			this.name=name;
			this.duration=duration;
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public float Duration
		{
			get
			{
				return duration;
			}
		}
	}

	public class SkeletonData
	{
		/** How long an animation made for a name asked for lasts. */
		internal const float PlaceholderDuration=1f;

		public ExposedList<Animation> Animations { get; }=new ExposedList<Animation>();

		internal Animation findAnimation(string animationName)
		{
			for(int i=0;i<Animations.Count;i++)
			{
				if(Animations.Items[i].name==animationName)
					return Animations.Items[i];
			}

			Animation made=new Animation(animationName,PlaceholderDuration);
			Animations.Add(made);

			return made;
		}
	}

	public class Skeleton
	{
		public bool FlipX { get; set; }

		public bool FlipY { get; set; }

		/** There are no images to skin. */
		public void SetSkin(string skinName)
		{
		}

		/** There are no images to tint. */
		public void SetColor(Color color)
		{
		}

		/** There are no bones or slots to put back. */
		public void SetToSetupPose()
		{
		}

		/** There are no slots to put back. */
		public void SetSlotsToSetupPose()
		{
		}

		/** There are no bones to pose. */
		public void PoseWithAnimation(string animationName,float time,bool loop)
		{
		}
	}

	public class TrackEntry
	{
		public Animation animation;

		internal bool loop;

		/** Seconds played. */
		internal float trackTime;

		/** Times Complete has fired. */
		internal int completed;

		internal float delay;

		internal TrackEntry(Animation animation,bool loop)
		{
			this.animation=animation;
			this.loop=loop;
		}

		public Animation Animation
		{
			get
			{
				return animation;
			}
		}

		/** Seconds to wait before playing. */
		public float Delay
		{
			get
			{
				return delay;
			}
			set
			{
				delay=value;
			}
		}
	}

	public class AnimationState
	{
		public delegate void TrackEntryDelegate(TrackEntry trackEntry);

		public event TrackEntryDelegate Complete;

		private readonly SkeletonData _data;

		private readonly List<TrackEntry> _tracks=new List<TrackEntry>();

		internal AnimationState(SkeletonData data)
		{
			_data=data;
		}

		/** Plays the animation on the track now, in place of what played there. */
		public TrackEntry SetAnimation(int trackIndex,string animationName,bool loop)
		{
			TrackEntry entry=new TrackEntry(_data.findAnimation(animationName),loop);

			while(_tracks.Count<=trackIndex)
				_tracks.Add(null);

			_tracks[trackIndex]=entry;

			return entry;
		}

		public void ClearTrack(int trackIndex)
		{
			if(trackIndex<_tracks.Count)
				_tracks[trackIndex]=null;
		}

		/** Moves every track on by delta seconds. */
		public void Update(float delta)
		{
			for(int i=0;i<_tracks.Count;i++)
			{
				TrackEntry entry=_tracks[i];

				if(entry is null)
					continue;

				float time=delta;

				if(entry.delay>0f)
				{
					if(time<entry.delay)
					{
						entry.delay-=time;
						continue;
					}

					time-=entry.delay;
					entry.delay=0f;
				}

				advance(i,entry,time);
			}
		}

		private void advance(int trackIndex,TrackEntry entry,float time)
		{
			entry.trackTime+=time;

			float duration=entry.animation.duration;
			int ends=duration>0f ? (int)(entry.trackTime/duration) : 1;

			if(!entry.loop && ends>1)
				ends=1;

			while(entry.completed<ends)
			{
				entry.completed++;

				if(Complete!=null)
					Complete(entry);

				// a listener may have set or cleared the track
				if(_tracks[trackIndex]!=entry)
					return;
			}
		}
	}
}

namespace Spine.Unity
{
	/** A blank placeholder skeleton asset: its data makes animations as they are asked for. */
	public class SkeletonDataAsset:UnityEngine.Object
	{
		private SkeletonData _data;

		public SkeletonData GetSkeletonData(bool quiet)
		{
			if(_data is null)
				_data=new SkeletonData();

			return _data;
		}
	}

	/** What SkeletonGraphic and SkeletonAnimation share: a skeleton and its animation state, made from the asset. */
	public class SkeletonComponent:MonoBehaviour
	{
		public SkeletonDataAsset skeletonDataAsset;

		private Skeleton _skeleton;

		private AnimationState _state;

		internal bool hasState
		{
			get
			{
				return _state is not null;
			}
		}

		/** Made on first use, as the engine's Awake would have. */
		public Skeleton Skeleton
		{
			get
			{
				Initialize(false);

				return _skeleton;
			}
		}

		public AnimationState AnimationState
		{
			get
			{
				Initialize(false);

				return _state;
			}
		}

		/** Makes the skeleton and its animation state from the asset; again only with overwrite. */
		public virtual void Initialize(bool overwrite)
		{
			if(_state is not null && !overwrite)
				return;

			SkeletonData data=skeletonDataAsset is null ? new SkeletonData() : skeletonDataAsset.GetSkeletonData(false);
			_skeleton=new Skeleton();
			_state=new AnimationState(data);
		}

		protected void step(float delta)
		{
			if(_state is not null)
				_state.Update(delta);
		}

		internal override void afterClone(Dictionary<UnityEngine.Object,UnityEngine.Object> map)
		{
			base.afterClone(map);
			_skeleton=null;
			_state=null;
		}
	}

	public class SkeletonGraphic:SkeletonComponent
	{
		/** Played, once, when the skeleton is made. */
		public string startingAnimation="";

		public override void Initialize(bool overwrite)
		{
			bool make=overwrite || !hasState;
			base.Initialize(overwrite);

			if(make && !string.IsNullOrEmpty(startingAnimation))
				AnimationState.SetAnimation(0,startingAnimation,false);
		}

		private void Awake()
		{
			Initialize(false);
		}

		private void Update()
		{
			step(Time.deltaTime);
		}
	}

	public class SkeletonAnimation:SkeletonComponent
	{
		public float timeScale=1f;

		public Skeleton skeleton
		{
			get
			{
				return Skeleton;
			}
		}

		public SkeletonDataAsset SkeletonDataAsset
		{
			get
			{
				return skeletonDataAsset;
			}
		}

		private void Awake()
		{
			Initialize(false);
		}

		private void Update()
		{
			step(Time.deltaTime*timeScale);
		}
	}
}
