/*
 * Base for prompt forms whose OK action comes from a subclass and whose readiness is checked per
 * platform before TryShow shows them.
 */
using UnityEngine;

public abstract class CustomMessageForm : MessageForm
{
    protected abstract System.Action OkActionInternal { get; }

    protected abstract bool CheckShowWP8();

    protected abstract bool CheckShowBB10();

    protected abstract bool CheckShowIOS();

    /// <summary>
    /// This getter overrides MessageForm's virtual OkAction, so MessageForm's OK handler runs the
    /// subclass action.
    /// </summary>
    protected override System.Action OkAction
    {
        get
        {
            return OkActionInternal;
        }
    }

    public void TryShow()
    {
        if (CheckIfReadyToShow())
        {
            Show();
        }
    }

    /// <summary>
    /// In this base the check returns false, so TryShow shows the form only when a subclass
    /// overrides it.
    /// </summary>
    public virtual bool CheckIfReadyToShow(int numOfVictories = -1)
    {
        bool show = false;

        if (show)
        {
            GuiManager.ResetVictories();
        }

        return show;
    }
}
