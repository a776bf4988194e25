/*
 * Holds one tutorial step: its type, message, optional highlight mask, pointer cell and helper
 * placement. The mask and pointer are stored relative to the visible area and shifted by the
 * field's ViewStart each time they are read. Subclasses can override GetMask to build the mask
 * from the board.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class IntroData
{
    public GamePosition[] mask;

    public IntroType introType;

    public string message;

    public bool pointerIsHorizontal;

    private readonly Vector3 helperPosition = Vector3.zero;

    private static readonly Vector3 DefaultHelperPosition = new Vector3(-26, 31);
    private readonly GamePosition _pointerTopLeftPos = GamePosition.Empty;


    public IntroData(IntroType introType, string message, GamePosition pointerTopLeft, bool pointerIsHorizontal=true, GamePosition[] mask = null, HelperPosition helperPositionEnum = HelperPosition.Top, Vector3 arbitraryHelperPosition = default(Vector3), Vector3 arbitraryHelperPositionQ5 = default(Vector3)) {
        this.mask = mask;
        this.introType = introType;
        this.message = message;
        var isQ5 = Interface.CurrScreenRatio == Interface.ScreenRatio.Ratio_1_1;

        // A zero vector means no explicit position was given, so a preset is picked from the enum
        // and the 1:1 screen ratio. Any enum value other than Top, Bottom or Center leaves the
        // position at zero.
        if (arbitraryHelperPosition == default(Vector3)) {

            float x = isQ5 ? -14 : -22;

            if (helperPositionEnum == HelperPosition.Top) {
                this.helperPosition = new Vector3(x, isQ5 ? 33.3f: 27);
            } else if (helperPositionEnum == HelperPosition.Bottom) {
                this.helperPosition = new Vector3(x, isQ5 ? -19 : -31);
            } else if (helperPositionEnum == HelperPosition.Center) {
                this.helperPosition = new Vector3(x, isQ5 ? 5.7f : -4.6f);
            }
        } else {
            // The 1:1 screen ratio uses the separate Q5 vector.
            this.helperPosition = isQ5 ? arbitraryHelperPositionQ5 : arbitraryHelperPosition;
        }
        this._pointerTopLeftPos = pointerTopLeft;
        this.pointerIsHorizontal = pointerIsHorizontal;
    }

    public IntroData() {
        
    }

    /// <summary>
    /// Returns a shifted copy, so the stored relative mask is never changed.
    /// </summary>
    public virtual GamePosition[] GetMask(GameField field) {
        if (mask == null) {
            return null;
        }
        var arr = new GamePosition[mask.Length];
        mask.CopyTo(arr,0);
        for (int i = 0; i < mask.Length; i++) {
            arr[i] = mask[i] + field.ViewStart;
        }

        return arr;
    }

    public GamePosition GetPointerPosition(GameField field) {
        return this._pointerTopLeftPos + field.ViewStart;
    }

    public Vector3 GetHelperPosition()
    {
        // Zero counts as unset, whether it came from an unmatched enum or an explicit zero vector,
        // and then the default is used.
        if (helperPosition != Vector3.zero) {
            return helperPosition;
        }

         return DefaultHelperPosition;
    }
}
