using UnityEngine;
using System.Collections;

/// <summary>
/// Damage and magic points text effect
/// </summary>
public class TextEffect : MonoBehaviour
{
    /// <summary>
    /// Values below are per step, not per second. Scale, Move and the fades advance once per
    /// yielded step.
    /// </summary>
    [SerializeField]
    private float scaleFactor = 2;                  //Во сколько раз увеличится текст
    [SerializeField]
    private Vector3 direction = new Vector3(0, 1, 0);  //Направление в котором полетит текст
    [SerializeField]
    private float distance = 3;                     //Насколько подлетит текст
    [SerializeField]
    private float scaleSpeed = 10f;                 //Скорость увеличения
    [SerializeField]
    private float moveSpeed = 0.1f;                 //Скорость смещения
    [SerializeField]
    private float duration = 1f;                    //Длитерность эффекта
    [SerializeField]
    private float fadeInSpeed = 10f;                //Скорость increasings a
    [SerializeField]
    private float fadeOutSpeed = 10f;               //Скорость decreasings a

    private TextMesh textMesh;                      //Текст
    private TextMesh shadow;                        //Отбрасываемая тень текста
    private Color textColor;                        //Цвет текста
    private Color fadeOutColor;                     //Цвет текста после полного растворения
    private Color fadeInColor;                      //Цвет текста после полного проявления
    private float textSize;                         //Размер текста
    private Vector3 textPosition;                   //Первоначальное положение текста

    public delegate void UpdateHandler(TextEffect sender);
    public event UpdateHandler StopEffect;

    void Awake()
    {
        // Caches the TextMesh and shadow early. Init runs again on each play so that it captures
        // the current colour, size and position.
        Init();
    }

    //configure some fields
    public void SetText(string text, Color color, Vector3 pos, float textSize)
    {
        // Init has to run here because SetText can come before this object's own Awake has filled
        // textMesh and shadow.
        Init();
        textMesh.text = text;
        textMesh.characterSize = textSize;
        shadow.characterSize = textSize;
        shadow.text = text;
        textMesh.color = color;
        //move it to front
        transform.position = new Vector3(pos.x, pos.y, -15);
    }

    //Initialize all fields
    public void Init()
    {
        if (textMesh == null)
        {
            textMesh = GetComponent<TextMesh>();
        }

        if (shadow == null)
        {
            shadow = transform.FindChild("Shadow").GetComponent<TextMesh>();
        }

        // This snapshot is the baseline Reset restores. Calling Init after SetText makes the
        // passed colour and size the baseline.
        textSize = textMesh.characterSize;
        textColor = textMesh.color;
        textPosition = transform.position;
        fadeOutColor = new Color(textColor.r, textColor.g, textColor.b, 0);
        fadeInColor = new Color(textColor.r, textColor.g, textColor.b, 1);
    }

    //Reset and deactive the effect
    public void Reset()
    {
        gameObject.SetActive(false);
        StopAllCoroutines();
        textMesh.characterSize = textSize;
        textMesh.color = textColor;
        transform.position = textPosition;
    }

    //coroutines bundle
    public void FadeInScaleMoveFadeOut()
    {
        gameObject.SetActive(true);
        // Runs after SetText so fadeInColor is the requested colour at alpha 1, not the prefab's
        // colour.
        Init();
        // Starts fully transparent so FadeIn has something to raise.
        textMesh.color = fadeOutColor;
        // FadeIn and Scale run side by side. Scale then chains Move, Wait and FadeOut, so the
        // whole effect ends in Reset.
        StartCoroutine(FadeIn());
        StartCoroutine(Scale());
    }

    //coroutines bundle
    public void MoveFadeOut()
    {
        gameObject.SetActive(true);
        Init();
        StartCoroutine(Move());
    }

    //coroutines bundle
    public void ShowWaitClose()
    {
        gameObject.SetActive(true);
        // Does not call Init, so it relies on an earlier SetText or play to have set the baseline.
        StartCoroutine(Wait());
    }

    //wait for duration and start fad out
    private IEnumerator Wait()
    {
        yield return new WaitForSeconds(duration);
        StartCoroutine(FadeOut());
    }

    //Hide text and reset effect object
    private IEnumerator FadeOut()
    {
        // The shadow's alpha is never faded, so it is hidden before the text fades.
        shadow.gameObject.SetActive(false);
        // Stops at 0.1, not 0. With fadeOutSpeed 10 at 60 fps each step removes about 0.17 alpha,
        // so it takes roughly 6 steps.
        while (textMesh.color.a > 0.1)
        {
            textMesh.color = new Color(textMesh.color.r, textMesh.color.g, textMesh.color.b, textMesh.color.a - Time.deltaTime * fadeOutSpeed);
            yield return null;
        }

        // Listeners run before Reset. TextPool requeues the effect here, so it is queued while
        // still active.
        if (StopEffect != null)
        {
            StopEffect.Invoke(this);
        }
        Reset();
    }

    //Show text to full amount of a
    private IEnumerator FadeIn()
    {
        // Each step closes the fraction deltaTime * fadeInSpeed of the remaining gap, about 0.17
        // at 60 fps, so alpha nears 1 in shrinking steps.
        while (textMesh.color.a < 1)
        {
            float previousAlpha = textMesh.color.a;
            textMesh.color = Color.Lerp(textMesh.color, fadeInColor, Time.deltaTime * fadeInSpeed);
            if (textMesh.color.a <= previousAlpha)
            {
                textMesh.color = fadeInColor;
            }
            yield return new WaitForSeconds(Time.deltaTime);
        }
    }

    //Increase text size to scaleFactor and move
    private IEnumerator Scale()
    {
        // Linear growth. With size 1, scaleFactor 2 and scaleSpeed 10 at 60 fps, about 0.17 is
        // added per step, so it takes about 6 steps and can overshoot 2 by up to one step.
        while (textMesh.characterSize < textSize * scaleFactor)
        {
            textMesh.characterSize += Time.deltaTime * scaleSpeed;
            yield return new WaitForSeconds(Time.deltaTime);
        }
        StartCoroutine(Move());
    }

    //Move text in specified direction for specified distance
    private IEnumerator Move()
    {
        // The shadow takes the size reached by Scale and only appears once movement begins.
        shadow.characterSize = textMesh.characterSize;
        shadow.gameObject.SetActive(true);
        // The target is fixed from the position at start. Direction is normalised, so distance is
        // in world units.
        Vector3 endPos = transform.position + direction.normalized * distance;
        // The step is moveSpeed per iteration, independent of frame time. With 0.1 and distance 3
        // that is about 30 steps.
        while (Vector3.Distance(transform.position, endPos) > 0.05f)
        {
            transform.position += direction.normalized * moveSpeed;
            yield return new WaitForSeconds(Time.deltaTime);
        }
        StartCoroutine(Wait());
    }
}
