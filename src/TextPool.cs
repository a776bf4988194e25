using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Use it to play damage and magic points effects on screen.
/// Every time it checks if any effect in queue,
/// if no effect found, it creates new.
/// </summary>
public class TextPool
{
    /// <summary>
    /// Holds idle effects. A new one is instantiated only when this is empty.
    /// </summary>
    private Queue<TextEffect> texts;
    private GameObject parent;

    //singleton pattern
    private static TextPool instance;
    /// <summary>
    /// Created lazily through Instance.
    /// </summary>
    private TextPool()
    {
        texts = new Queue<TextEffect>();
    }
    public static TextPool Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TextPool();
            }
            return instance;
        }
    }

    //All necessary configuration to text effect before play
    public void PlayEffect(string text, Color color, Vector3 pos, float textSize = 1f)
    {
        TextEffect effect;
        if (texts.Count == 0)
        {
            //if queue empty, instaniate new game object
            if (parent == null)
            {
                // Created on first need to group pooled effects in the hierarchy. It is created
                // again if the old one has been destroyed.
                parent = new GameObject("TextEffects");
            }
            
            GameObject tmp = Object.Instantiate(Resources.Load("GUI/TextEffect")) as GameObject;
            tmp.transform.parent = parent.transform;
            effect = tmp.GetComponent<TextEffect>();
        }
        else
        {
            // A dequeued effect had its handler removed in AddToQueue, so the subscription below
            // leaves exactly one.
            effect = texts.Dequeue();
        }
        //for adding object back to queue when it's done
        effect.StopEffect += new TextEffect.UpdateHandler(AddToQueue);
        effect.SetText(text, color, pos, textSize);
        effect.FadeInScaleMoveFadeOut();
    }

    //add to queue
    private void AddToQueue(TextEffect effect)
    {
        // Called from inside StopEffect, before the effect runs Reset.
        texts.Enqueue(effect);
        //remove for prevent doubling
        effect.StopEffect -= new TextEffect.UpdateHandler(AddToQueue);
    }
}
