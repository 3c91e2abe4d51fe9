/*
 * Supplies the Vector3 curves for the tween factory: each ease code maps to a function of start,
 * end and progress, and any code it does not know gets easeNone.
 */
using System;
using UnityEngine;

namespace ShineEngine
{
    public class Vector3TweenFactory:TweenFactoryBase<Vector3>
    {
        public Vector3TweenFactory()
        {
        }
        
        protected override Func<Vector3, Vector3, float, Vector3> getEaseFunc(int ease)
        {
            switch(ease)
            {
                case TweenEaseType.None:
                    return easeNone;
                case TweenEaseType.Liner:
                    return easeLiner;
                default:
                    return easeNone;
            }
        }
        
        private Vector3 easeNone(Vector3 start,Vector3 end,float progress)
        {
            // Straight interpolation: going from (0,0,0) to (4,0,0), progress 0.5 gives (2,0,0).
            return (end-start)*progress+start;
        }

        private Vector3 easeLiner(Vector3 start,Vector3 end,float progress)
        {
            return (end-start)*(progress*progress)+start;
        }
    }
}
