/*
 * Logic for a spider enemy that hops between dense web bricks. Only EchoHit and SpiderKill hits
 * affect it. While IsWaiting is set, a hit does nothing; otherwise the spider moves to the next
 * dense web, or queues a SpiderKill on its own cell when no other web is available. CanBeDestroyed
 * accepts that kill only once no dense web remains. The display object and its Animator are found
 * lazily from the fruit field at Position, then cached.
 */
using UnityEngine;

public class Spider : GrownEnemy {
	public Spider ():base(ElementType.Spider)
	{

	}

	public static string State = "State";
	public static string ShotDirection = "ShotDirection";
	public static string IdleState = "IdleState";
	public static int NumberOfIdleAnimations = 6;
	private Animator _animator;
	
	private DisplayFruit _spiderFruit;
	/// <summary>
	/// Cached after the first lookup. The cache stays valid after a move because MoveToNextWeb
	/// moves this same display object.
	/// </summary>
	public DisplayFruit SpiderFruit {
		get {
			if(_spiderFruit == null)
				_spiderFruit = GameController.Instance.gameField.FruitField.GetFruit(Position);
			return _spiderFruit;
		}
    }

    public Animator Animator {
        get {
			if(_animator == null) 
				_animator = SpiderFruit.transform.Find("MovementAnimator/Fruit/Spider").GetComponent<Animator>();
			return _animator;
        }
    }

	public override LogicElement CreateInstance ()
	{
		return new Spider();
	}

	public override void SetPosition (GamePosition pos)
	{

		// Web shooting starts only on the first placement, when the current position is still
		// empty and differs from the new one.
		if(Position.IsEmpty() && !pos.Equals(Position))
		{
			GameController.Instance.gameField.StartShootingWeb(pos);
		}
		base.SetPosition (pos);
	}

	public void InitDisplaySpider(GamePosition position)
	{
		_spiderFruit = GameController.Instance.gameField.FruitField.GetFruit(position);
	}

	public bool IsWaiting = true;

	public override bool HitAffected (Hit hit)
	{
		
		return hit.Type == HitType.EchoHit || hit.Type == HitType.SpiderKill;
	}

	public override void OnEndDestroyPhase ()
	{
	}

	public override void ApplyHit (Hit hit)
	{
		// A waiting spider ignores the hit. After each move IsWaiting is set back to true.
		if(IsWaiting)
		{

		}
		else
		{

			var nextWeb = GameController.Instance.gameField.BricksField.GetNextDenseWeb();
			// A next web at the spider's own cell counts as no web, so the spider prepares to die
			// instead of moving.
			if( nextWeb != null && !nextWeb.Position.Equals( Position ) )
				MoveToNextWeb(nextWeb);
			else
				PrepareForDeath();
        }
	}

	private void MoveToNextWeb(WebDenseBrick nextWeb)
	{
		nextWeb.IsTargetForSpider = true;
		SoundManager.Instance.PlaySpiderFly();
		var fruitField = GameController.Instance.gameField.FruitField;
		Animator.SetInteger(State, 2);
		// The old cell is cleared before the display moves. Arrival is then handled through the
		// field's OnBonusArrived callback.
		fruitField.SetElement(Position, null);
		SpiderFruit.Acceleration = 1;
		SpiderFruit.SetPosition(nextWeb.Position);
		SpiderFruit.MoveToGamePosition(false);
		SpiderFruit.OnElementFinishMove = fruitField.OnBonusArrived;

		IsWaiting = true;
	}

	private void PrepareForDeath()
	{
		var gameField = GameController.Instance.gameField;
		// The kill hit targets the spider's own cell and is queued rather than applied directly.
		// CanBeDestroyed then accepts it only if no dense web is left.
		var hit = new Hit(Position, HitType.SpiderKill, 0, false);
		gameField.AddToHitQueue(hit);
		Animator.SetInteger(State, 2);
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        var nextWeb = GameController.Instance.gameField.BricksField.GetNextDenseWeb();
        return nextWeb == null && 
            hit.Type == HitType.SpiderKill ;
    }

	public override bool IsTargetEligible (LogicFruit el)
	{
		return false;
	}

	public override string GetName ()
	{
		return "NoSpriteNeed";
	}

	public bool CanShootOnBrick(ElementType brickType)
	{
		switch(brickType)
		{
		case ElementType.ActiveBrick:
		case ElementType.MudBrick:
		case ElementType.GrassBrick:
		case ElementType.HayBrick:
			return true;
		default :
			return false;
		}
	}
}
