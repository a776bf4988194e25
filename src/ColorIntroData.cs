/*
 * Builds a tutorial intro whose highlight mask comes from the live board rather than fixed cells:
 * each fruit in the visible area whose logic colour equals the chosen colour adds its position.
 */
using System.Collections.Generic;

public class ColorIntroData : IntroData {

    public ColorFF color;

    public ColorIntroData(ColorFF color, string message) {
       
        this.color = color;
        this.message = message;
    }

    public override GamePosition[] GetMask(GameField field) {

        var mask = new List<GamePosition>();

        var start = field.ViewStart;
        var end = field.ViewEnd;
        var fruitField = field.FruitField;
        // ViewEnd is exclusive on both axes, so the scan covers exactly the cells from ViewStart
        // up to, but not including, ViewEnd.
        for (int i = start.x; i < end.x; i++) {
            for (int j = start.y; j < end.y; j++) {
                var pos = new GamePosition(i, j);
                var fruit = fruitField.GetFruit(pos);
                if (fruit != null && fruit.LogicFruit.Color == color) {
                    mask.Add(fruit.Position);
                }
            }
        }
        return mask.ToArray();
    }
}
