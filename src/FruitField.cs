/*
 * Holds the playing grid's display fruits and creates, places, moves and swaps them through the
 * FruitFactory that InitFactory sets up. PopulateGameTable fills the grid from a level matrix in
 * two passes. Cells marked for a random code are filled through the weighted, lazily consumed
 * GetRandomElements iterator, which applies per-kind field limits and may add the dirty offset.
 * Flying bonuses stay in BonusBox, not the grid, until their finish-move callback OnBonusArrived
 * applies them to the target cell and drops them from the box. Phase and enable calls are
 * forwarded to the logic of every occupied cell.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using Assets.Scripts.Interfaces;

public class FruitField : CustomGameField
{
    public delegate bool CheckPosition(GamePosition pos);

    public FruitFactory Factory;
    public List<DisplayFruit> BonusBox = new List<DisplayFruit>();

    /// <summary>
    /// Every cell position from (1,1) to (Width,Height), row by row from the bottom; set only in
    /// Init.
    /// </summary>
    public IEnumerable<GamePosition> AllElements { get; private set; }

    public override void Init(int w, int h)
    {
        base.Init(w, h);
        // Positions start at 1: a 9 by 9 field yields 81 positions, (1,1) through (9,9).
        AllElements = GamePosition.RangeInclusive(new GamePosition(1, 1), new GamePosition(Width, Height));
    }

    /// <summary>
    /// Must run before any method here that creates a fruit, since they all go through Factory.
    /// Regular fruit and Egg are registered with an explicit element type; the others use their
    /// default constructors.
    /// </summary>
    public void InitFactory(Transform[] prefabs, Transform basket){
        Factory = new FruitFactory(prefabs, basket);
        Factory.RegisterElement(new LogicFruit(ElementType.Regular));
        Factory.RegisterElement(new Sunflower());
        Factory.RegisterElement(new Egg(ElementType.Egg));
        Factory.RegisterElement(new GreenEgg());
        Factory.RegisterElement(new Bucket());
        Factory.RegisterElement(new Bonus());
        Factory.RegisterElement(new TractorOnFieldBooster());
        Factory.RegisterElement(new SuperFruit());
        Factory.RegisterElement(new Parachute());
        Factory.RegisterElement(new Rabbit());
        Factory.RegisterElement(new GrassSeed());
        Factory.RegisterElement(new Hen());
        Factory.RegisterElement(new Bomb());
        Factory.RegisterElement(new Spider());
        Factory.RegisterElement(new Snow());
        Factory.RegisterElement(new Rocket());
        Factory.RegisterElement(new RocketBomb());
        Factory.RegisterElement(new Frog());
        Factory.RegisterElement(new Sheep());
        Factory.RegisterElement(new HaySeed());
        Factory.RegisterElement(new Firefly());
        Factory.RegisterElement(new SunFlowerSeed());
        Factory.RegisterElement(new Shell());
    }

    /// <summary>
    /// Flying bonuses are kept in BonusBox rather than set into the grid, so each one is cleared
    /// here separately, skipping null entries, before the box is emptied.
    /// </summary>
    public override void Clear()
    {
        base.Clear();
        foreach(var bonus in BonusBox)
            if(bonus != null)
            bonus.Clear();
        BonusBox.Clear();
    }

    /// <summary>
    /// The fruit is stored in the grid at pos at once, then drawn one cell above and animated down,
    /// so grid logic sees the cell filled while the fruit is still falling.
    /// </summary>
    public void Spawn(GamePosition pos, int elCode){
        int type; int subType; int value; bool dirty;
        LogicFruit.Decode(elCode, out type, out subType, out value, out dirty);
        var fruit = Factory.CreateDisplayFruit((ElementType)type, subType, value);
        fruit.Dirty = dirty;
        SetElement(pos, fruit);
        fruit.SetInFloatPosition(pos.Up());       
        fruit.MoveToGamePosition();
    }

    public DisplayFruit CreateGameElement(ElementType type, int subtype, int value){
        return Factory.CreateDisplayFruit(type, subtype, value);
    }
    /// <summary>
    /// Creates a flying element that is not put into the grid: it joins BonusBox and is applied by
    /// OnBonusArrived when its move ends. Type Bonus accelerates at 3.5, all others at 2.
    /// </summary>
    public void SpawnBonus(GamePosition pos, ElementType type, ColorFF subtype, Vector3 posInWorldCoordinates = new Vector3()){
        var fruit = Factory.CreateDisplayFruit(type, (int)subtype, 0);
        fruit.SetLayer(Layer.Bonus); 
        if (type == ElementType.Bonus)
        {
            fruit.Acceleration = 3.5f;
        }
        else
        {
            fruit.Acceleration = 2f;
        }
        
        // A zero vector means no world position was given, so a launch from exactly the world
        // origin is treated the same way and starts at pos instead.
        if (posInWorldCoordinates != new Vector3())
        {
            fruit.SetInFloatPosition(posInWorldCoordinates);
        }
        else
        {
            fruit.SetPosition(pos);
            fruit.SetInGamePosition();
        }
        AddBonusToBox(fruit);
    }

    /// <summary>
    /// The rocket's logical position is the target while it is drawn at startPos; it is neither put
    /// into the grid nor added to BonusBox, so what happens on arrival is up to the caller.
    /// </summary>
    public DisplayFruit SpawnRocketBomb(GamePosition target, GamePosition startPos){
        var fruit = Factory.CreateDisplayFruit(ElementType.RocketBomb, 0, 0);
        fruit.SetLayer(Layer.Scores);
        fruit.SetInFloatPosition(startPos);
        fruit.SetPosition(target);
        return fruit;
    }

    /// <summary>
    /// Replaces any earlier finish-move callback on the element with OnBonusArrived.
    /// </summary>
    public void AddBonusToBox(DisplayFruit bonus){        
        bonus.OnElementFinishMove = OnBonusArrived;
        BonusBox.Add(bonus);
    }

    /// <summary>
    /// Places the element at once, without a falling animation; the dirty flag is set on the logic
    /// object before UpdateSprite runs.
    /// </summary>
    public void SpawnElement(GamePosition pos, ElementType type, ColorFF color, int value, bool isDirty){
        var fruit = Factory.CreateDisplayFruit(type, (int)color, value);
        SetElement(pos, fruit);
        fruit.LogicFruit.Dirty = isDirty;
        fruit.UpdateSprite();
        fruit.SetInGamePosition();
    }

    public void SetElementInGamePosition(GamePosition pos, DisplayFruit el){
        SetElement(pos, el);
        el.SetInGamePosition();
    }

    /// <summary>
    /// Same decoding as Spawn, but the fruit appears in its cell at once instead of falling;
    /// PopulateGameTable uses this for every code it places.
    /// </summary>
    public void PlaceElement(GamePosition pos, int elCode){
        int type; int subType; int value; bool dirty;
        LogicFruit.Decode(elCode, out type, out subType, out value, out dirty);
        var fruit = Factory.CreateDisplayFruit((ElementType)type, subType, value);
        fruit.LogicFruit.Dirty = dirty;
        SetElement(pos, fruit);
        fruit.UpdateSprite();
        fruit.SetInGamePosition();
    }

    /// <summary>
    /// Counts elements similar to elCode in a straight line from pos, not counting pos itself, and
    /// stops at the field edge, an empty cell or a dissimilar element. Example: from (3,1) going
    /// right, with similar fruits at (4,1) and (5,1) and a different one at (6,1), the result is 2.
    /// </summary>
    public int CheckDirectionForSameType(GamePosition direction, GamePosition pos, int elCode){
        int count = 0;
        while(true){
            pos += direction;
            if(IsPosInRange(pos))
            {
                var f = GetFruit(pos);
                if(f != null && f.LogicFruit.IsSimilar(elCode))
                {
                    count++;
                    continue;
                }
            }
            break;
        }
        return count;
    }

    /// <summary>
    /// Pass 0 places fixed codes and pass 1 fills the cells marked for a random draw, so the run
    /// check below already sees every fixed neighbour and each random cell placed before it. Cells
    /// that cannot hold fruit are set to null in both passes, and zero codes leave the cell
    /// untouched.
    /// </summary>
    public void PopulateGameTable(int[,] matrix){
        for(int layer=0; layer<2; layer++)
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    GamePosition pos = new GamePosition(x + 1, y + 1);
                    if (!GameController.Instance.gameField.CanContainFruit(pos))
                    {
                        SetElement(pos, null);
                        continue;
                    }

                    // Matrix row 0 is the top row: with 9 matrix rows, y = 0 (game row 1, the
                    // bottom) reads matrix row 8.
                    var elCode = matrix[matrix.GetLength(0) - y - 1, x];
                    if(elCode == 0)
                    {
                        continue;
                    }

                    // A code whose remainder modulo 1000000 is 999999 marks a cell for a random
                    // draw in pass 1; any other non-zero code is placed as given in pass 0.
                    if (elCode % 1000000 != 999999)
                    {
                        if (layer == 1)
                            continue;
                    }
                    else
                    {
                        if (layer == 0)
                            continue;

                        // The frozen-brick filter and the draw below remove entries from these
                        // lists, so the level's lists are copied first; chances stays null when
                        // the level gives none.
                        List<int> chances = null;
                        var originalChances = GameRules.Instance.levelSettings.ChancesOfAppearing;
                        if(originalChances != null)
                        {
                            chances = new List<int>();
                            chances.AddRange(originalChances);
                        }
                        List<int> set = new List<int>();
                        set.AddRange(GameController.Instance.gameRules.GetSpawnSet());
                        // A length mismatch is only logged, and filling continues.
                        if(chances != null && set.Count != chances.Count)
                            Debug.LogError("ss.Count != chances.Count");

                        var brick = GameController.Instance.gameField.BricksField.GetBrickElement(pos);
                        // On a frozen brick, seeds, rockets, bonuses, super fruits and parachutes
                        // are removed from the draw; i-- re-checks the index that the next entry
                        // has shifted into.
                        if(brick.ElementType == ElementType.FrozenBrick)
                            for(int i=0; i<set.Count; i++)
                            {
                                var el = set[i];
                                int type; int value; bool dirt;
                                LogicFruit.Decode(el, out type, out value, out value, out dirt);
                                if(type == (int)ElementType.GrassSeed || type == (int)ElementType.Rocket || type == (int)ElementType.Bonus || type == (int)ElementType.SuperFruit || type == (int)ElementType.Parachute || type == (int)ElementType.HaySeed || type == (int)ElementType.SunFlowerSeed)
                                {
                                    Utils.MultipleRemoveAtIndex(set, chances, i);
                                    i--;
                                }
                            }

                        bool foundbl = false;
                        // randfuit is lazy: each iteration draws one weighted code that passed
                        // CanSpawnMore, possibly with the dirty offset. That code is removed from
                        // set only when the loop asks for the next one, so set.Count below still
                        // includes the current candidate.
                        var randfuit = GetRandomElements(set, chances);
                        foreach(var elcode in randfuit){
                            elCode = elcode;
                            int verticalCount = 0;
                            int horizontalCount = 0;
                            foreach (var direction in GamePosition.Direct4)
                            {
                                int tmpDirCount = CheckDirectionForSameType(direction, pos, elCode);
                                // Up and Down have x == 0.
                                if(direction.x == 0)
                                    verticalCount += tmpDirCount;
                                else
                                    horizontalCount += tmpDirCount;
                            }

                            // Both sides are summed, so A ? A also gives 2: placing A would
                            // complete three in a row. That kind is dropped (the draw removes it
                            // from set) and the next draw is tried. The last remaining kind is kept anyway.
                            if(set.Count > 1 && (verticalCount >= 2 || horizontalCount >=2)){
                                continue;
                            }
                            
                            foundbl = true;
                            break;
                        }


                        // Reached when CanSpawnMore refused every code or nothing was left to
                        // draw; the fallback picks from the full spawn set, ignoring field limits,
                        // runs and the frozen-brick filter.
                        if(!foundbl){
                            elCode = GetRandomElementWithoutRestrictions();
                        }
                    }

                    PlaceElement(pos, elCode);
                }
        GameController.Instance.gameRules.MergeSpawnSets();
    }
	
    /// <summary>
    /// Builds the whole weighted order of codes that pass CanSpawnMore and takes the first; if none
    /// pass, or the first code is 0, it falls back to an unrestricted pick.
    /// </summary>
    public int GetRandomElement()
    {
        var fruits = new List<int>(GetRandomElements());
        var result = fruits.Count > 0 ? fruits[0] : 0;

        if (result == 0){
            result = GetRandomElementWithoutRestrictions();
        }

        return result;
    }

    /// <summary>
    /// Works on copies of the spawn set and chances, so the draw never shortens the level settings'
    /// own lists.
    /// </summary>
    IEnumerable<int> GetRandomElements()
    {
        var ss = new List<int>();
        var ch = new List<int>();

        var set = GameRules.Instance.GetSpawnSet();
        ss.AddRange(set);
        var chances = GameRules.Instance.levelSettings.ChancesOfAppearing;
        if(chances != null)
            ch.AddRange(chances);

        return GetRandomElements(ss, ch);
    }

    /// <summary>
    /// Yields codes in weighted random order without repeats. Each drawn index is removed from ss
    /// and ch after any yield, whether or not the code passed CanSpawnMore, so the loop ends after
    /// at most ss.Count draws. The lists passed in are consumed.
    /// </summary>
    IEnumerable<int> GetRandomElements(List<int> ss, List<int> ch){
        while (ss.Count > 0)
        {
            int index = Utils.GetChancedIndex(ss.Count, ch);
            var code = ss[index];
            if (CanSpawnMore(code))
            {
                yield return TryMakeDirty(code);
            }
            Utils.MultipleRemoveAtIndex(ss, ch, index);
        }
    }

    /// <summary>
    /// Uniform pick from the full spawn set that skips chances, field limits and run checks; the
    /// dirty roll still applies.
    /// </summary>
    private int GetRandomElementWithoutRestrictions()
    {
        var set = GameRules.Instance.GetSpawnSet();
        var code = Utils.RandomElement(set);
        return TryMakeDirty(code);
    }

    /// <summary>
    /// Only codes for which OrderedIndex is not -1 can turn dirty. Random.Range(0, 101) gives 0 to
    /// 100, so with DirtyChance 30 the roll succeeds for 30 of the 101 values; 0 never succeeds and
    /// 101 or more always does. A dirty code gains 1000000.
    /// </summary>
    int TryMakeDirty(int code)
    {
            if (GameRules.Instance.OrderedIndex(code) > -1)
            {
                var dirty = UnityEngine.Random.Range(0, 101) < GameRules.Instance.levelSettings.DirtyChance;
                code += (dirty ? 1 : 0) * 1000000;
            }
        return code;
    }

    /// <summary>
    /// Codes with no entry in MaxCountElementsOnField are unlimited. Rockets are counted by type
    /// alone, every other kind by type and color. Example: with a limit of 3 and three matching
    /// elements already on the field, the code is refused.
    /// </summary>
    bool CanSpawnMore(int code)
    {
        if (GameRules.Instance.levelSettings.MaxCountElementsOnField.ContainsKey(code))
        {
            int type; int subtype; int value; bool dirty;
            LogicFruit.Decode(code, out type, out subtype, out value, out dirty);

            IEnumerable<GamePosition> elements;
            if (type == (int)ElementType.Rocket)
                elements = GameController.Instance.gameField.GetElementsMatchingCriteria(element => element.ElementType == ElementType.Rocket);
            else
                elements = GameController.Instance.gameField.GetElementsMatchingCriteria(element => (int)element.ElementType == type && (int)element.Color == subtype);

            var list = new List<GamePosition>(elements);

            var count = list.Count;            
            if (count >= GameRules.Instance.levelSettings.MaxCountElementsOnField[code])
            {
                return false;
            }
        }
        return true;
    }

    public DisplayFruit GetFruit(GamePosition pos){
        return (DisplayFruit)GetElement(pos);
    }
    /// <summary>
    /// Both cells must be filled, and the grid is updated before either move starts. If both are
    /// empty, the message names only the first position.
    /// </summary>
    public void Switch(GamePosition pos1, GamePosition pos2)
    {
        var f1 = GetFruit(pos1);
        var f2 = GetFruit(pos2);

        if(f1 != null && f2 != null){

            SetElement(pos2, f1);
            SetElement(pos1, f2);
            f1.MoveToGamePosition(false);
            f2.MoveToGamePosition(false);
        }
        else
        {
            string exept = "SwitchFruit error: ";
            if(f1 == null)
                exept += "First fruit at " + pos1.ToString();
            else
                exept += "Second fruit at " + pos2.ToString();
            exept += " not exist";
            throw new SwitchWithEmptyException(exept);
        }
    }
    /// <summary>
    /// Needs a filled source and an empty destination; a missing source also throws
    /// MoveToNotEmptyException, with a message naming the source.
    /// </summary>
    public void MoveElement(GamePosition from, GamePosition to)
    {
        var f = GetFruit(from);
        var dest = GetFruit(to);

        if (f != null && dest == null)
        {
            SetElement(from, null);
            SetElement(to, f);
            f.MoveToGamePosition();
        }
        else
        {
            string exept;
            if (f == null)
                exept = "fruit at " + from + " not exist";
            else
                exept = "Destination position " + to.ToString() + " not empty";
            throw new MoveToNotEmptyException(exept);
        }
    }

    /// <summary>
    /// Every type except Spider and Sheep needs an occupied target cell, which lets the cases below
    /// use f without a null check. Otherwise the error is logged and the bonus stays in BonusBox,
    /// where Clear still reaches it.
    /// </summary>
    public void OnBonusArrived(DisplayElement element){
        var bonus = (DisplayFruit)element;
        var pos = bonus.Position;
        var f = GetFruit(pos);

        if (bonus.ElementType != ElementType.Spider && bonus.ElementType != ElementType.Sheep)
        {
            if (f == null || f.LogicFruit == null)
            {
                Debug.LogError("bonus has died while flying: " + pos);
                return;
            }    
        }
        
        switch (bonus.ElementType)
        {
            // Hen: the occupant is cleared and the hen takes its cell, marked undamaged, with its
            // flying animation stopped if it has a HenAnimationController.
            case ElementType.Hen:
                f.Clear();
                SetElement(pos, bonus);
                ((GrownEnemy)bonus.LogicFruit).alreadyDamaged = false;
                var henAnimation = bonus.AppearenceController.GetComponent<HenAnimationController>();
                if (henAnimation != null)
                {
                    henAnimation.Flying = false;
                }
                break;
            // Frog: the occupant's position is reset to Empty before it is destroyed; the frog
            // then takes the cell and eats.
            case ElementType.Frog:
                f.SetPosition(GamePosition.Empty);
                f.DestroyElement();

                SetElement(pos, bonus);
                ((GrownEnemy) bonus.LogicFruit).alreadyDamaged = false;
                ((Frog)bonus.LogicFruit).MakeFrogEat();
                break;
            // Egg: the flying egg is not kept. A new Egg of its color with value 1 is placed in
            // its stead, and the flyer is cleared.
            case ElementType.Egg:
                f.Clear();
                SpawnElement(pos, ElementType.Egg, bonus.Color, 1, false);
                bonus.Clear();
                break;
            // Spider: takes the cell and starts shooting web from there.
            case ElementType.Spider:
                SetElement(pos, bonus);
                GameController.Instance.gameField.StartShootingWeb(pos);
                break;
            // Sheep: the brick under the cell stops being a sheep target, and the sheep resets its
            // target and damage flag. It then takes the cell and starts its idle coroutine, which
            // runs on GameController.
            case ElementType.Sheep:
                var sheep = (Sheep)bonus.LogicFruit;
                var brick = GameController.Instance.gameField.BricksField.GetBrickElement(pos);
                brick.IsTargetForSheep = false;
                sheep.alreadyDamaged = false;
                sheep.TargetPos = null;
                SetElement(pos, bonus);
                sheep.Animator.SetInteger(Sheep.State, 5);
                GameController.Instance.StartCoroutine(sheep.OnIdleState());
                break;
            default:
                // Default: a bomb occupant becomes a regular fruit of the bonus color. Any other
                // occupant is struck by the bonus logic and redrawn, and the bonus is destroyed.
                if (f.LogicFruit.ElementType == ElementType.Bomb)
                {
                    f.Clear();
                    SpawnElement(pos, ElementType.Regular, bonus.Color, 1, false);
                    bonus.Clear();
                }
                else
                {
                    bonus.LogicFruit.OnStrike(f.LogicFruit);
                    f.UpdateSprite();
                    bonus.DestroyElement();
                }
                break;
        }
        // Every case reaches this line; only the early error return skips it.
        BonusBox.Remove(bonus);
    }

    /// <summary>
    /// This and the next three methods forward to the logic of each occupied cell, skipping empty
    /// cells and elements without logic; flying bonuses in BonusBox are not reached.
    /// </summary>
    public void OnEndDestroyPhase(){
        foreach (var element in Matrix)
        {
            var fruit = (DisplayFruit)element;
            if(fruit != null && fruit.LogicFruit != null)
                fruit.LogicFruit.OnEndDestroyPhase();
        }
    }

    public void OnStartPlayerPhase(){
        foreach (var element in Matrix)
        {
            var fruit = (DisplayFruit)element;
            if(fruit != null && fruit.LogicFruit != null)
                fruit.LogicFruit.OnStartPlayerPhase();
        }
    }

    public void Disable(){
        foreach (var element in Matrix)
        {
            var fruit = (DisplayFruit)element;
            if(fruit != null && fruit.LogicFruit != null)
                fruit.LogicFruit.Disable();
        }
    }

    public void Enable(){
        foreach (var element in Matrix)
        {
            var fruit = (DisplayFruit)element;
            if(fruit != null && fruit.LogicFruit != null)
                fruit.LogicFruit.Enable();
        }
    }
}
