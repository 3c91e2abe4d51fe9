/*
 * Shows a unit through a skeleton animation wrapper built from its model asset. When the model
 * loads, the asset's transform becomes the unit's display root with the old transform parented
 * under it, and the rigidbody, foot collider and mesh renderer are taken from the asset for the
 * position logic. Motion, flip, pause, speed, skin, color and scale calls go to the skeleton;
 * motion and direction calls are ignored until it is initialized. Damage is summed per damage type
 * and shown as floating numbers above the model.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// gunit化角色表现
/// </summary>
public class GUnitShowLogic:UnitShowLogic2DBase
{
	/** 角色刚体 */
	public Rigidbody2D rigidbody2D;
	/// <summary>
	/// 脚部碰撞区
	/// </summary>
	public Collider2D footCollider;
	/** meshRender */
	public MeshRenderer meshRender;
    protected SSkeletonAnimation _skeleton=new SSkeletonAnimation();

	public GUnitShowLogic()
	{

	}

	protected override void disposeMainShow()
	{
        _skeleton.dispose();
		rigidbody2D = null;
		footCollider = null;
	}

	protected override void onModelLoadOver(int modelID)
	{
		ModelConfig config=ModelConfig.get(modelID);

        GameObject obj=LoadControl.getAsset(config.sourceT);

		obj.SetActive(true);

        _skeleton.initObject(obj);
        
		Transform newT=obj.GetComponent<Transform>();
		// Order matters: the new root takes the old world position, the old transform is zeroed
		// and parented under it, then _transform switches so later moves act on the new root.
		newT.position=_transform.position;
		_transform.position=Vector3.zero;
		_transform.parent=newT;
		_transform=newT;

		rigidbody2D=obj.GetComponent<Rigidbody2D>();
		footCollider=obj.GetComponent<Collider2D>();
		//特效要并排才可以显示
		meshRender=obj.GetComponent<MeshRenderer>();
		if(_unit.isHero)
		{
			// The hero gets sorting order 1 and other units 0, so the hero draws above them.
			meshRender.sortingOrder=1;
		}
		else
		{
			meshRender.sortingOrder=0;
		}

		updateShow();
	}

	/** 特效加载完毕 */
	public override void effectLoadOver(UnitEffect effect)
	{
		base.effectLoadOver(effect);

		UnitIdentityData data=_unit.getUnitData().identity;

		// For the bomb puppet the loaded effect becomes the display root, in the same way as a
		// loaded model.
		if(data.type==UnitType.Puppet && data.id==GGlobal.bombPuppetID)
		{
			Transform newT=effect.transform;
			newT.position=_transform.position;
			_transform.position=Vector3.zero;
			_transform.parent=newT;
			_transform=newT;
		}
	}

	/** 播放动作 */
	protected override void toPlayMotion(int id,float speed,float startTime,bool isLoop)
	{
        if (!_skeleton.inited())
            return;
        _skeleton.playAction(MotionConfig.get(id).useName,speed,startTime,isLoop);
	}

	/** 设置方向(test) */
	protected override void doSetDir(DirData dir)
	{
        if (!_skeleton.inited())
            return;
        _skeleton.setFlipX(GGameUtils.isLeft(dir));
	}

	public override void pauseAction()
	{
        _skeleton.pause();
	}

	public override void resumeAction()
	{
        _skeleton.resume();
	}

	public override void setSpeed(float speed)
	{
        _skeleton.setSpeed(speed);
	}

    public void setSkin(string skinName)
    {
        _skeleton.setSkin(skinName);
    }

    public void setColor(Color color)
    {
        _skeleton.setColor(color);
    }

    public void setScale(float scale)
    {
        _skeleton.setScale(scale);
    }

	public override void onDamage(Unit from, AttackConfig config, DamageOneData data)
	{
		base.onDamage(from, config,data);

		IntIntMap damageByType = new IntIntMap(SkillDamageType.size-2);
		foreach( DIntData damage in data.damages)
		{
			// Several entries of one damage type add up to a single shown number.
			damageByType[damage.key] += damage.value;
		}

		Vector2 damagePos = transform.position;
		// Numbers appear three quarters of the model height above the transform: height 2 gives an
		// offset of 1.5.
		damagePos.y+= GModelConfig.getG((_unit.avatar.getModelID())).modelHeight* 3f /4f;
		damageByType.forEach((key,value)=>
		{
            // A zero total shows no number.
            if (value == 0)
                return;
			GScene scene = (GScene)_scene;
			scene.gDamage.addDamageNum(key,value,data.isCrit,damagePos);
		});
	}
}
