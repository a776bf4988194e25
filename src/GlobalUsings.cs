// Namespaces of the game's own types that many files use without importing them.
global using Assets.Scripts.Core.Gameplay.Field.Elements;
global using Assets.Scripts.GameLogic;
global using Assets.Scripts.GameLogic.Selectores;
global using NorveFen.Core.Common;
