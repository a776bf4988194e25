/// <summary>
/// Shows one level on a map page, with buttonTag as the level number: its sprite follows the level
/// type, and up to three stars are shown and placed by the stored star count. UpdateView reads
/// LevelsController for stars and open state, and a tap starts the level and shows the prepare
/// form.
/// </summary>
public class LevelButton : Button
{
    public UnityEngine.SpriteRenderer[] starsRenderers;

    private static float[][] StarsPositions = new[]
    {
        new[] {0.0f, 0.710f, 00.00f, 0.000f, 00.00f, 0.00f}, //1
        new[] {-1.8f, 0.390f, 01.80f, 0.390f, 00.00f, 0.00f}, //2
        new[] {-2.97f, 0.000f, 00.00f, 1.560f, 02.97f, 0.00f} //3
    };

    /// <summary>
    /// IsOpened mirrors into Enabled; it starts false in Awake and UpdateView only ever sets it to
    /// true.
    /// </summary>
    private bool _isOpened;

    public bool IsOpened 
    { 
        get { return _isOpened; }
        set 
        {
            _isOpened = value;
            Enabled = value;
        }
    }
    
    private void Awake()
    {
        IsOpened = false;
        checkTapMargin = true;
        base.Awake();
    }

    private void Start()
    {
        base.Start();
    }

    private void SetStars(int value)
    {
        for (int i = 0; i < 3; i++)
        {
            UnityEngine.SpriteRenderer star = starsRenderers[i];

            star.enabled = value > i;
            // Each row holds x,y pairs for a star count; for 2 stars, stars 0 and 1 go to (-1.8,
            // 0.39) and (1.8, 0.39) and star 2 is hidden. A count of 0 or above 3 leaves positions
            // as they were.
            if (value > 0 && value <= StarsPositions.GetLength(0))
            {
                star.transform.localPosition = new UnityEngine.Vector2(StarsPositions[value - 1][2 * i], StarsPositions[value - 1][2 * i + 1]);   
            }
        }
    }

    private void SetSprite()
    {
        EnabledView = LevelsController.I.GetLevelSprite(buttonTag);
    }

    public void UpdateView(int level = 0)
    {
        if (level != 0 && buttonTag != level)
        {
            return;
        }

        int starsAmount = LevelsController.GetStars(buttonTag);
        SetStars(starsAmount);

        SetSprite();

        if (LevelsController.IsLevelOpened(buttonTag) || LevelsController.LastOpenedLevel >= buttonTag || Defines.OpenLevelsForTesting >= buttonTag)
        {
            IsOpened = true;
        }
    }

    protected override void DoAction()
    {
        GameController.Instance.StartLevel(buttonTag, false);
        GuiManager.Instance.guiPrepareForm.Show();
    }

    public UnityEngine.Vector2 GetGlobalPosition()
    {
        return transform.position;
    }


}
