/*
 * A mutable integer grid coordinate with a sentinel for "no position", direction constants,
 * neighbour helpers, rectangular ranges and vector arithmetic. Equals compares coordinates, while
 * == compares references because no == operator is defined here. Arithmetic operators and
 * neighbour helpers return new instances; only Assign and direct field writes change an existing
 * one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class GamePosition
{
    public int x;
    public int y;
    /// <summary>
    /// Sentinel for an unset coordinate; IsEmpty treats a position as empty if either coordinate
    /// equals it, so (-1000, 5) is empty too.
    /// </summary>
    private const int DefaultValue = -1000;

    /// <summary>
    /// Returns a new instance on each access, so changing one never affects another.
    /// </summary>
    public static GamePosition Empty{
        get{return new GamePosition(DefaultValue, DefaultValue); }
    }
    public GamePosition(int inp_x, int inp_y)
    {
        x = inp_x;
        y = inp_y;
    }
    public GamePosition()
    : this(DefaultValue, DefaultValue)
    { }
    public GamePosition(GamePosition position)
    {
        x = position.x;
        y = position.y;
    }

    /// <summary>
    /// readonly fixes only the references: these instances are shared, so writing their fields or
    /// calling Assign on them would change them for every user.
    /// </summary>
    public static readonly GamePosition DirLeft = new GamePosition(-1, 0);
    public static readonly GamePosition DirRight = new GamePosition(1, 0);
    public static readonly GamePosition DirUp = new GamePosition(0, 1);
    public static readonly GamePosition DirDown = new GamePosition(0, -1);
    public static readonly GamePosition DirUpLeft = new GamePosition(-1, 1);
    public static readonly GamePosition DirUpRight = new GamePosition(1, 1);
    public static readonly GamePosition DirDownLeft = new GamePosition(-1, -1);
    public static readonly GamePosition DirDownRight = new GamePosition(1, -1);
    /// <summary>
    /// Both arrays run clockwise, starting from Up.
    /// </summary>
    public static readonly GamePosition[] Direct4 = { DirUp, DirRight, DirDown, DirLeft };
    public static readonly GamePosition[] Direct8 = { DirUp, DirUpRight, DirRight, DirDownRight, DirDown, DirDownLeft, DirLeft, DirUpLeft };

    /// <summary>
    /// Matches by Equals, so any instance with equal coordinates works; anything that is not one of
    /// the eight unit steps, such as (2,0), gives Direction.None.
    /// </summary>
    public static Direction GetDirection(GamePosition direction){
        if(direction.Equals(GamePosition.DirUp))
            return Direction.Up;
        if(direction.Equals(GamePosition.DirDown))
            return Direction.Down;
        if(direction.Equals(GamePosition.DirLeft))
            return Direction.Left;
        if(direction.Equals(GamePosition.DirRight))
            return Direction.Right;
        if(direction.Equals(GamePosition.DirUpLeft))
            return Direction.UpLeft;
        if(direction.Equals(GamePosition.DirUpRight))
            return Direction.UpRight;
        if(direction.Equals(GamePosition.DirDownLeft))
            return Direction.DownLeft;
        if(direction.Equals(GamePosition.DirDownRight))
            return Direction.DownRight;
        
        return Direction.None;
    }

    public bool IsEmpty(){
        return (x == DefaultValue || y == DefaultValue);
    }
    public static GamePosition[] InitArray(int length){
        GamePosition[] result = new GamePosition[length];
        for(int i=0; i<length; i++)
            result[i] = new GamePosition();
        return result;
    }

    public override bool Equals(System.Object other)
    {
        if (other == null)
            return false;
        if(other is GamePosition)
        {
            var otherPos = (GamePosition)other;
            return (x == otherPos.x) && (y == otherPos.y);
        }

        return false;
    }

    public Vector2 GetVector2(){
        return new Vector2(x, y);
    }
    public virtual void Assign(GamePosition pos)
    {
        x = pos.x;
        y = pos.y;
    }

    /// <summary>
    /// Rotates a step a quarter turn clockwise: Up (0,1) becomes Right (1,0), and Right becomes
    /// Down (0,-1).
    /// </summary>
    public GamePosition Turn(){
        return new GamePosition(y, -1 * x);
    }
    public GamePosition Up(){
        return new GamePosition(x, y+1);
    }
    public GamePosition Left(){
        return new GamePosition(x-1, y);
    }
    public GamePosition UpLeft(){
        return new GamePosition(x-1, y+1);
    }
    public GamePosition UpRight(){
        return new GamePosition(x+1, y+1);
    }
    public GamePosition Right(){
        return new GamePosition(x+1, y);
    }
    public GamePosition Down(){
        return new GamePosition(x, y-1);
    }
    public GamePosition DownLeft(){
        return new GamePosition(x-1, y-1);
    }

    public override string ToString(){
        return "[" + x + ", " + y + "]";
    }

    public GamePosition CreateCopy(){
        return new GamePosition(x, y);
    }
    
    /// <summary>
    /// Range with inclusive
    /// </summary>
    public static List<GamePosition> RangeInclusive(GamePosition BottomLeft, GamePosition UpperRight){
        // Rows run bottom to top with x varying fastest: (1,1) to (2,2) gives (1,1), (2,1), (1,2),
        // (2,2). A first corner past the second on either axis gives an empty list.
        var list = new List<GamePosition>();

        for (int j = BottomLeft.y; j <= UpperRight.y; j++)
            for (int i = BottomLeft.x; i <= UpperRight.x; i++)
            {
                GamePosition pos = new GamePosition(i, j);
                list.Add(pos);
            }
        return list;
    }

    /// <summary>
    /// Lazy form of RangeInclusive with the same order; each enumeration creates new instances.
    /// </summary>
    public static IEnumerable<GamePosition> Range(int bottomLeftX, int bottomLeftY, int upperRightX, int upperRightY)
    {
        for (int j = bottomLeftY; j <= upperRightY; j++)
        {
            for (int i = bottomLeftX; i <= upperRightX; i++)
            {
                yield return new GamePosition(i, j);
            }
        }
    }
    public static GamePosition[] RangeToArray(int bottomLeftX, int bottomLeftY, int upperRightX, int upperRightY)
    {
        return Range(bottomLeftX, bottomLeftY, upperRightX, upperRightY).ToArray<GamePosition>();
    }

    /// <summary>
    /// Yields pos itself, then its four neighbours in Direct4 order; the results are not checked
    /// against any field bounds.
    /// </summary>
    public static IEnumerable<GamePosition> Direct4Inclusive(GamePosition pos)
    {
        yield return pos;
        
        foreach (var dir in GamePosition.Direct4)
        {
            yield return pos + dir;
        }
    }

    // operators

    public static bool operator < (GamePosition pos1, GamePosition pos2)
    {
        // Comparisons are componentwise and need both coordinates to agree, so they form only a
        // partial order: (1,5) and (2,3) are neither < nor >= each other.
        return (pos1.x < pos2.x && pos1.y < pos2.y);
    }
    public static bool operator <= (GamePosition pos1, GamePosition pos2)
    {
        return (pos1.x <= pos2.x && pos1.y <= pos2.y);
    }
    public static bool operator > (GamePosition pos1, GamePosition pos2)
    {
        return (pos1.x > pos2.x && pos1.y > pos2.y);
    }
    public static bool operator >= (GamePosition pos1, GamePosition pos2)
    {
        return (pos1.x >= pos2.x && pos1.y >= pos2.y);
    }

    /// <summary>
    /// Adding a direction steps a position: (3,4) + DirLeft gives (2,4).
    /// </summary>
    public static GamePosition operator +(GamePosition pos1, GamePosition pos2)
    {
        return new GamePosition(pos1.x + pos2.x, pos1.y + pos2.y);
    }
    public static GamePosition operator -(GamePosition pos1, GamePosition pos2)
    {
        return new GamePosition(pos1.x - pos2.x, pos1.y - pos2.y);
    }

    /// <summary>
    /// The integer may stand on either side: 2 * DirUp and DirUp * 2 both give (0,2).
    /// </summary>
    public static GamePosition operator *(int m, GamePosition pos)
    {
        return new GamePosition(m * pos.x, m * pos.y);
    }

    public static GamePosition operator -(GamePosition pos)
    {
        return new GamePosition(-pos.x, -pos.y);
    }

    public static GamePosition operator *(GamePosition pos, int m)
    {
        return new GamePosition(m * pos.x, m * pos.y);
    }
}
