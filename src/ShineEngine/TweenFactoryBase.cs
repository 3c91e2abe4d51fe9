/*
 * Manages the running tweens of one value type. create takes a tween from the pool, gives it a new
 * integer key and the subclass's ease function, and stores it in a map by that key. tick steps
 * every enabled tween on each frame. kill takes a tween out of the map by its key, disposes it and
 * returns it to the pool.
 */
using System;

namespace ShineEngine
{
	public abstract class TweenFactoryBase<T>
	{
		/** 本地对象池 */
		private ObjectPool<TweenBase<T>> _pool;
		/** 当前序号指针 */
		private int _indexMaker=0;
		private IntObjectMap<TweenBase<T>> _dic=new IntObjectMap<TweenBase<T>>();

		public TweenFactoryBase()
		{
			_pool=new ObjectPool<TweenBase<T>>(()=>
			{
				TweenBase<T> tween=new TweenBase<T>();
				tween.setFactory(this);
				return tween;
			});
		}
		
		/// <summary>
		/// 归还到池子 慎用
		/// </summary>
		public void release(TweenBase<T> tween)
		{
			_pool.back(tween);
		}

		public void tick(int delay)
		{
			TweenBase<T>[] values=_dic.getValues();
			int i=values.Length-1;
			for(;i >= 0;--i)
			{
				TweenBase<T> tween=values[i];
				if(tween!=null && tween.isEnabled())
				{
					tween.onFrame(delay);

					//没有被回收
					if(tween!=values[i])
					{
						++i;
					}
				}
			}
		}
        
        /** 创建一个补间 */
        public int create(T start,T end,int delay,Action<T> func,Action overFunc=null,int ease=TweenEaseType.None)
        {
            var tween=_pool.getOne();
            int key=++_indexMaker;
            var easeFunc=getEaseFunc(ease);
            if (easeFunc == null)
            {
                Ctrl.throwError("不支持的缓动类型",ease);
            }
            tween.init(key,start,end,delay,func,overFunc, easeFunc);
			_dic.put(key,tween);
			return key;
        }
        
        /** 直接清除一个补间 */
        public void kill(int key)
        {
			TweenBase<T> tween;
			if((tween=_dic.remove(key))!=null)
			{
                tween.dispose();
                _pool.back(tween);
            }
        }
        
        protected abstract Func<T,T,float,T> getEaseFunc(int ease);
    }
}
