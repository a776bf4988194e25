/*
 * Declares the game's exception types. MoveToNotEmptyException, SwitchWithEmptyException and
 * PositionOutOfRangeException pass their message up through GameExeption to Exception, so catching
 * GameExeption handles all three. The three Selection types and IndexOutOfRangeException derive
 * from ApplicationException and carry no message.
 */
using System;

public class GameExeption : Exception
{
    public GameExeption(string msg)
        : base(msg)
    {
    }  
}
public class MoveToNotEmptyException : GameExeption
{
    public MoveToNotEmptyException(string msg)
        : base(msg)
    {
    }
}
public class SwitchWithEmptyException : GameExeption
{
    public SwitchWithEmptyException(string msg)
        : base(msg)
    {
    }
}
class PositionOutOfRangeException : GameExeption
{
    public PositionOutOfRangeException(string msg)
        : base(msg)
    {
    }
}
class SelectionIndexOutOfRangeException : System.ApplicationException
{
    public SelectionIndexOutOfRangeException() { }
}
class SelectionOverflowException : System.ApplicationException
{
    public SelectionOverflowException() { }
}
class SelectionDuplicationException : System.ApplicationException
{
    public SelectionDuplicationException() { }
}
class IndexOutOfRangeException : System.ApplicationException
{
    public IndexOutOfRangeException() { }
}
