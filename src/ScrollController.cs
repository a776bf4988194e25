/*
 * Scrolls a long list by recycling a small, fixed set of item views. Mouse drags move this
 * transform along scrollDirection. On release the list either keeps moving with decaying speed or
 * snaps back to scrollPosition. Whenever the offset from scrollPosition passes half an item,
 * CurrentIndex changes by one and the view at one end is moved to the other end and renumbered.
 * Populate must run first, because it calls Init once and creates the views. Setting Enabled to
 * true then starts the per-frame input coroutine. ScrollItem pairs each instantiated prefab with
 * its IViewUpdate component.
 */
using System;
using System.Linq;
using System.Collections;
using UnityEngine;

public class ScrollController : MonoBehaviour
{
	[SerializeField]
	private int maxElementOnScreen = 5;
	[SerializeField]
	public float ItemSize = 10;
  [SerializeField] Transform parentForm;
  [SerializeField] UnityEngine.Object itemPrefab;
  [SerializeField] float returnSpeed = 10; 
  /// <summary>
  /// Populate normalizes this. Item spacing, drag projection and limits are all measured along it.
  /// </summary>
  [SerializeField] Vector3 scrollDirection = new Vector2(0, -1);
  /// <summary>
  /// Only y is read. A zero or negative y means twice the camera's orthographic size.
  /// </summary>
  [SerializeField] Vector3 scrollSize = new Vector2(100,100); 
  [SerializeField] bool autoLayout; 
	/// <summary>
	/// Factor applied each frame to the fling speed in Drag. With 0.9, 0.9^n of the speed is left
	/// after n frames.
	/// </summary>
	[SerializeField,Range(0.0f, 1.0f)] float linearDrag = 0.9f;
	[SerializeField] float tapMargin = 0.1f;
	[SerializeField] float speedClamp = 10;
	[SerializeField] int startIndex; 
	[SerializeField] bool align; 
  [SerializeField] bool reverse; 
	public int ElementCount;
  /// <summary>
  /// Always sorted by ascending Index after a shift, so items[0] holds the lowest shown index.
  /// </summary>
  public ScrollItem[] items {get; private set;}
	Vector3 lastPosition = Vector3.zero;
	Vector3 deltaPosition = Vector3.zero;
	Vector3 moveVector = Vector3.zero;
	Vector3 lastmoveVector = Vector3.zero;
	Vector3 startScrollPosition = Vector3.zero;

	/// <summary>
	/// Rest position for the current index. See the CurrentIndex setter.
	/// </summary>
	Vector3 scrollPosition = Vector3.zero;
   public float topLimit = 0;
  public float botLimit = 0;
  /// <summary>
  /// Signed offset of the transform from scrollPosition along scrollDirection. passage, half an
  /// item, is the threshold for changing index.
  /// </summary>
  float currentPassage = 0;
  float passage = 0;
  int currentIndex = 0;

  private int maxElementOnScreenInitial;
  /// <summary>
  /// A zero rect serves as a marker meaning presses are accepted anywhere. Init replaces it when an
  /// enabled BoxCollider2D is present.
  /// </summary>
  private static readonly Rect allScreenZone = new Rect(0, 0, 0, 0);
  private Rect scrollZone = allScreenZone;
  private bool _enabled = false;
  private bool inited = false;
  private bool pressed = false;
  private bool allowScroll = true;
  private Vector2 pressedPosition;
  private bool canMove = false;
  private Vector3 localMove;
  private const float stopMargin = 0.01f;

  public bool Enabled
  {
    get { return _enabled; }
    set
    {
      if (value == _enabled)
        return;
      if (value)
        StartReadingInput();
      else
        StopReadingInput();

      _enabled = value;
    }
  }

  int CurrentIndex
  {
    get { return currentIndex; }
    set
    {
        int tmpOldIndex = currentIndex;
        // Valid range is 0 to ElementCount - maxElementOnScreen. For example, 20 elements and 6
        // views give 0..14. Values outside it are ignored without any shift.
        if (value >= 0 && value <= ElementCount - maxElementOnScreen)
            currentIndex = value;
        else
            return;
        int tmpNewIndex = currentIndex;

        // Example: with ItemSize 10, direction (0,-1) and index 3, scrollPosition is start +
        // (0,30).
        scrollPosition = startScrollPosition - scrollDirection * currentIndex * ItemSize;
        try
        {
            // Only one view is recycled per set, so callers change the index by one at a time, as
            // SetAtIndex does.
            if (tmpOldIndex < tmpNewIndex)
            {
              ShiftFirst();
            }
            else if (tmpOldIndex > tmpNewIndex)
            {
              ShiftLast();
            }
        }
        catch (Exception e)
        {
            // Exceptions from the shift are logged together with the index and count instead of
            // propagating.
            GAMessageManager.LogError(String.Format("ScrollController:currentIndex {0}, ElementCount {1}, exception {2}", currentIndex, ElementCount, e.ToString()));
        }
    }
  }

	public void Init(float scale)
	{
		if (inited)
			return;

    maxElementOnScreen += 1;
    maxElementOnScreenInitial = maxElementOnScreen;
    startScrollPosition = transform.localPosition;
    // Half an item in each direction is tolerated before CheckTransition changes the index.
    passage = ItemSize / 2.0f;

    float cameraSize = Camera.main.orthographicSize;
    float _scrollSize = scrollSize.y <= 0.0f ? cameraSize * 2 : scrollSize.y;

    topLimit = passage;
    if (autoLayout)
    {
      // Example: a scroll size of 100 and ItemSize 30 give ceil(3.33) + 1 = 5 views, overriding
      // the +1 above.
      maxElementOnScreen = (int)Math.Ceiling(_scrollSize / ItemSize) + 1;
      maxElementOnScreenInitial = maxElementOnScreen;
      transform.parent.position = new Vector3(transform.parent.position.x,transform.parent.position.y - cameraSize * scrollDirection.y,transform.parent.position.z);
      // botLimit depends on the camera size relative to the item size. Example: cameraSize 5 and
      // ItemSize 4 fall into the last branch, giving (10 - 14) * scale = -4 * scale.
      if (cameraSize <= ItemSize / 2.0f)
      {
        botLimit = (2 * cameraSize - 1.5f * ItemSize) * scale;
      }
      else if (cameraSize < ItemSize)
      {
        botLimit = (2 * cameraSize - 2.5f * ItemSize) * scale;
      }
      else
      {
        botLimit = (2 * cameraSize - 3.5f * ItemSize) * scale;
      }
    }
    else
    {
      // Without autoLayout, the last index may overshoot by half an item, mirroring topLimit.
      botLimit = -passage;
    }

    var collider = GetComponent<BoxCollider2D>();
    if (collider != null && collider.enabled)
    {
      // Converts the collider's centre and size into a rect whose corner is the bottom-left; the
      // collider is then destroyed, so it is read only once.
      var scrollPos = new Vector2(collider.offset.x - collider.size.x/2, collider.offset.y - collider.size.y/2);
      var scrollSiz = new Vector2(collider.size.x, collider.size.y);
      scrollZone = new Rect(scrollPos.x, scrollPos.y, scrollSiz.x, scrollSiz.y);
      Destroy(GetComponent<Collider2D>());
    }

		inited = true;
	}

  private void StartReadingInput()
  {
    // When Populate found fewer elements than views, input is never started.
    if (!allowScroll)
      return;

    pressed = false;
    // Started by name so that StopCoroutine("ReadInput") can end it.
    StartCoroutine("ReadInput");
  }

  private void StopReadingInput()
  {
    StopCoroutine("ReadInput");
  }

  IEnumerator ReadInput()
  {
		while (true)
		{
			// Yields first, so input is read once per frame.
			yield return null;

			if (Input.GetMouseButtonDown(0))
			{
        if(scrollZone == allScreenZone || scrollZone.Contains(MousePosition()))
        {
          pressedPosition = MousePosition();
          if (scrollZone == allScreenZone || scrollZone.Contains(pressedPosition))
          {
            pressed = true;
            lastPosition = MousePosition();
            // A new press halts any fling or snap, so the pointer takes over.
            StopDraging();
            StopAligning();
            // Skips the release check and the lastmoveVector update for the press frame.
            continue;
          }
          pressedPosition = Vector2.zero;
        }
     
			}

			// A press counts as a tap until the pointer moves farther than tapMargin from where it
			// went down.
			if (pressed && !canMove)
			{
				if(Vector2.Distance(pressedPosition, MousePosition()) > tapMargin)
					canMove = true;
			}

			if (pressed && canMove)
			{
				var currMousePos = MousePosition();
        deltaPosition = currMousePos - lastPosition;
        // Projects the pointer delta onto the scroll axis and drops sideways motion. Example:
        // direction (0,-1) and delta (3,-2) give dot 2 and a move of (0,-2).
        moveVector = scrollDirection * Vector3.Dot(deltaPosition, scrollDirection);
        if (reverse)
          moveVector = - moveVector;
        moveVector = Vector3.ClampMagnitude(moveVector, speedClamp);
        MakeMove();
				lastPosition = currMousePos;
			}

			if (Input.GetMouseButtonUp(0))
			{
				pressed = false;
				canMove = false;
				lastPosition = Vector3.zero;
				// lastmoveVector is the previous frame's move. If nonzero, it becomes the fling
				// velocity. Otherwise the list snaps, when align is set.
				if (lastmoveVector.magnitude != 0)
				{
					StartDraging(lastmoveVector);
				}
				else if(align)
				{
					StartAligning();
				}
				moveVector = Vector3.zero;
			}

			// Kept so the release frame can still see the last move, since moveVector is zeroed on
			// release.
			lastmoveVector = moveVector;
		}
  }

  void MakeMove(Vector3 m = new Vector3())
  {
    // The default zero means "use moveVector". An explicit zero vector also falls back to it.
    localMove = (m == new Vector3()) ? moveVector : m;
    // The offset is computed for the position after the move, so ClampPosition and CheckTransition
    // both see the new value.
    CalculatePassage(transform.localPosition + localMove);
    transform.localPosition += localMove;
  	ClampPosition();
  	CheckTransition();
  }

	void StartAligning()
	{
		StartCoroutine("Align");
	}

	void StopAligning()
	{
		StopCoroutine("Align");
	}

	IEnumerator Align()
	{
		// Lerps a deltaTime * returnSpeed fraction each frame and stops within stopMargin in x and
		// y.
		while (Vector2.Distance(transform.localPosition, scrollPosition) > stopMargin)
		{
			transform.localPosition = Vector3.Lerp(transform.localPosition, scrollPosition, Time.deltaTime * returnSpeed);
			yield return null;
		}
	}

  void StartDraging(Vector3 vector)
	{
		StartCoroutine("Drag",vector);
	}

	void StopDraging()
	{
		StopCoroutine("Drag");
	}

  /// <summary>
  /// Declared as Vector2, so the z part of the fling vector is dropped.
  /// </summary>
  public Vector2 dragVector;
	IEnumerator Drag(Vector3 vector)
	{
		// Example: speed 5 with linearDrag 0.9 falls below stopMargin after about 59 frames.
		dragVector = Vector3.ClampMagnitude(vector, speedClamp);
		while (dragVector.magnitude > stopMargin)
		{
      MakeMove(dragVector);
			dragVector *= linearDrag;
			yield return null;
		}
		if (align)
		{
			StartAligning();
		}
	}

	public void Populate(int numOfElements, UnityEngine.Object prefab = null)
	{
		if (!inited)
		{
			float scale = 1.0f;
			if (parentForm != null)
			{
				scale = parentForm.localScale.y;
			}
			// Init receives parentForm's y scale, or 1 when there is none.
			Init(scale);
		}
    // Normalized only after Init has run on the first call.
    scrollDirection = scrollDirection.normalized;
		if (prefab != null)
		{
			itemPrefab = prefab;
		}
		ElementCount = numOfElements;
		if(maxElementOnScreen > ElementCount)
		{
			maxElementOnScreen = ElementCount;
			allowScroll = false;
		}
		items = new ScrollItem[maxElementOnScreen];
		for (int i = 0; i < maxElementOnScreen; i++)
		{
			// The prefab must be a GameObject. View i is placed i * ItemSize along the scroll
			// axis.
			items[i] = new ScrollItem(i, (Instantiate(itemPrefab) as GameObject).transform);
			items[i].SetParent(transform);
			items[i].SetLocalPosition(scrollDirection * ItemSize * i);
			items[i].UpdateView();
		}
		SetAtIndex(startIndex);
	  Redraw();
	}

	public void Redraw()
	{
		if(items != null) {
		  for (int i = 0; i < items.Length; i++)
		  {
			  if (items[i] != null)
			  {
				  items[i].Redraw();
			  }
		  }
		}
	}

	/// <summary>
	/// Destroys the views and sets items to null, so Populate must run again. Init is not repeated
	/// because inited stays true.
	/// </summary>
	public void Reset()
	{
    StopReadingInput();
		allowScroll = true;
		pressed = false;
		canMove = false;
		maxElementOnScreen = maxElementOnScreenInitial;
    transform.localPosition = Vector3.zero;
    // Goes through the setter, which may recycle one view before the views are destroyed.
    CurrentIndex = 0;
		if (items != null && items.Length > 0)
		{
			for (int i = 0; i < items.Length; i++) 
			{
				if (items[i] != null)
				{   
					Destroy(items[i].ItemTransform.gameObject);
				}
			}
		}
		items = null;
	}

  Vector3 MousePosition()
  {
    return Camera.main.ScreenToWorldPoint(Input.mousePosition);
  }

	void CheckTransition()
	{
    // Example: with passage 5, an offset of 6 lowers the index and -6 raises it. The new
    // scrollPosition takes effect on the next CalculatePassage.
    if (currentPassage > passage)
    {
      CurrentIndex -= 1;
    }
    else if (currentPassage < - passage)
		{
      CurrentIndex += 1;
		}
	}

  void CalculatePassage(Vector3 from)
  {
    currentPassage = Vector3.Dot(from - scrollPosition, scrollDirection);
  }

	void ClampPosition()
	{  
    // At the first index the offset cannot exceed topLimit, and at the last index it cannot drop
    // below botLimit. Hitting either limit ends a fling.
    if (CurrentIndex == 0 && currentPassage > topLimit)
    {
      transform.localPosition = scrollPosition + scrollDirection * topLimit;
      StopDraging();
    }
    else if (CurrentIndex == ElementCount - maxElementOnScreen && currentPassage < botLimit)
		{
			transform.localPosition = scrollPosition + scrollDirection * botLimit;			
			StopDraging();
		}
	}

	void ShiftFirst()
	{
		// Moves the lowest view past the highest and re-sorts. Example: indices 0..5 become 1..6.
		int lastIndex = items[items.Length - 1].Index;
		items[0].Index = lastIndex + 1;
		items[0].SetLocalPosition(scrollDirection.normalized * ItemSize * (lastIndex + 1));
		items[0].UpdateView();
		items = items.OrderBy(x => x.Index).ToArray();
	}

	void ShiftLast()
	{
		// Mirror of ShiftFirst. Example: indices 1..6 become 0..5.
		int firstIndex = items[0].Index;
		items[items.Length - 1].Index = firstIndex - 1;
		items[items.Length - 1].SetLocalPosition(scrollDirection.normalized * ItemSize * (firstIndex - 1));
		items[items.Length - 1].UpdateView();
		items = items.OrderBy(x => x.Index).ToArray();
	}

  public void SetAtIndex(int index)
	{
    // For an index above the last valid one, this recurses down to that last index and then sets
    // the position half an item the other way.
    if (index < 0 || index > ElementCount - maxElementOnScreen)
    {
      SetAtIndex(index - 1);
      transform.localPosition = scrollPosition - scrollDirection * ItemSize * 0.5f;
      return;
    }

		// Steps one index at a time so each step recycles exactly one view.
		while (CurrentIndex != index) 
		{
      if (index > CurrentIndex)
        CurrentIndex += 1;
      else if (index < CurrentIndex)
        CurrentIndex -= 1;
		}

    // Places the list at the topLimit edge, which is an offset of half an item.
    transform.localPosition = scrollPosition + scrollDirection * ItemSize * 0.5f;
	}

	public void AddPosition(Vector3 positionDelta)
	{
		// Only the y part of the delta is applied. MakeMove then also adds moveVector and updates
		// the limits and index.
		transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + positionDelta.y, transform.localPosition.z);
		MakeMove();
	}

  public ScrollItem GetItemByIndex(int index)
  {
    // Searches only the views currently shown. Any other index is logged and returns null.
    for (int i = 0; i < items.Length; i++)
    {
      if (items[i] != null && items[i].Index == index)
      {
        return items[i];
      }
    }
    Debug.LogError("item not found!!! index: " + index);
    return null;
  }
  
  public void UpdateAllItems() {
    if (items != null) {    
      for (int i = 0; i < items.Length; i++)
      {
        items[i].UpdateView();
      }
    }
  }

}

/// <summary>
/// Holds one instantiated item transform, its current list index, and the IViewUpdate found on it
/// or its children, which draws that index.
/// </summary>
public class ScrollItem
{
	IViewUpdate view;
	public ScrollItem(int index, Transform transform)
	{
		Index = index;
		ItemTransform = transform;
		// A missing IViewUpdate is only logged. The item is still created with view set to null.
		view = ItemTransform.GetComponentInChildren(typeof(IViewUpdate)) as IViewUpdate;
		if (view == null)
		{
			Debug.LogError("prefab item does not implement IViewUpdate");
		}
	}
  
  public int Index { get; set; }
  public Transform ItemTransform { get; set; }
  
  public void SetLocalPosition(Vector3 position)
  {
    ItemTransform.localPosition = position;
  }
  public void SetParent(Transform parent)
  {
    ItemTransform.parent = parent;
  }
  public void UpdateView()
  {
    view.UpdateView(Index);
  }
	public void Redraw()
	{
		view.Redraw();
	}
}
