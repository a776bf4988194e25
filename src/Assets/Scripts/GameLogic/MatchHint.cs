/*
 * Picks one hint among the possible matches and animates the board while the player is idle.
 * SelectMatchHint stores the positions of one chosen combination, and StartShowHint turns showing
 * on. Update, fed each frame's delta time, waits HintDelay and then makes the hinted fruits jump
 * every JumpRate seconds. Separately, it plays an emotion on a random fruit or bomb at random
 * intervals of 1 to 5 seconds. All state is static; the static constructor reads
 * GameController.Instance.gameField, so that instance must exist before first use. StopShowHint
 * discards the hint, so SelectMatchHint must run again before StartShowHint does anything.
 */
using System;
using Assets.Scripts.Core.Gameplay.Field.Elements;


namespace Assets.Scripts.GameLogic
{
    using System.Collections.Generic;
    using Random = UnityEngine.Random;

    internal class MatchHint
    {
        private const float HintDelay = 3.0f;
        private const float JumpRate = 4.0f;

        private static System.Collections.Generic.List<GamePosition> _matchHint;

        private static readonly FruitField FruitField;
        private static readonly GameField GameField;
        private static bool _show;

        private static float _currHintDelay;
        private static float _currBlinkTime;
        private static float _blinkRate;
        private static float _currJumpTime;

        static MatchHint()
        {
            GameField = GameController.Instance.gameField;
            FruitField = GameField.FruitField;
            Reset();
        }

        public static void SelectMatchHint(List<Combination> possibleMatches) {
            // An empty list returns early and leaves any previously selected hint in place.
            if (possibleMatches.Count == 0)
            {
                return;
            }
            // Starts from the first entry. A later entry for which IsWorseThan(best) is true
            // replaces the whole list, and one that TypeEquals the first kept entry joins it.
            List<Combination> bestMatches = new List<Combination> {possibleMatches[0]};
            for (int i = 1; i < possibleMatches.Count; i++)
            {
                if (possibleMatches[i].IsWorseThan(bestMatches[0]))
                {
                    bestMatches.Clear();
                    bestMatches.Add(possibleMatches[i]);
                } else if (possibleMatches[i].TypeEquals(bestMatches[0]))
                {
                    bestMatches.Add(possibleMatches[i]);
                }
            }

            // The integer overload of Random.Range excludes its upper bound, so the index always
            // falls inside bestMatches.
            int randomHint = Random.Range(0, bestMatches.Count);
            _matchHint = bestMatches[randomHint].GetHintElements();
        }

        public static void StartShowHint()
        {
            // Does nothing when no hint is selected or one is already showing, so repeated calls
            // do not restart the timers.
            if (_matchHint == null || _show)
            {
                return;
            }
            _show = true;
        }

        public static void Update(float deltaTime)
        {
            if (!_show)
            {
                return;
            }

            _currHintDelay += deltaTime;
            _currBlinkTime += deltaTime;

            // Example: Reset sets _currJumpTime to JumpRate, so the first frame past the 3 s delay
            // pushes it above 4 and jumps at once. After that, jumps follow every 4 s.
            if (_currHintDelay > HintDelay)
            {
                _currJumpTime += deltaTime;
                if (_currJumpTime > JumpRate)
                {
                    DoJump();
                    _currJumpTime = 0.0f;
                }
            }

            // Blinking starts on the first frame of showing, without waiting for HintDelay. Each
            // blink draws a fresh interval between 1 and 5 seconds.
            if (_currBlinkTime > _blinkRate)
            {
                _currBlinkTime = 0;
                _blinkRate = GetRandomBlinkDelay();

                // Only fruits and bombs whose brick passes the CanFruitLeave check are candidates.
                // A null DisplayFruit at the returned position is logged instead of thrown.
                GamePosition randomPos = GameField.GetRandomPos(el => (el.ElementType == ElementType.Fruit
                     || el.ElementType == ElementType.Bomb) 
                   && GameField.BricksField.CheckBrick(el.Position, BrickFlag.CanFruitLeave));
                DisplayFruit randomEl = FruitField.GetFruit(randomPos);
                if (randomEl != null)
                {
                    randomEl.AppearenceController.PlayEmotion();                    
                } 
                else
                {
                    UnityEngine.Debug.LogError( "randomEl == null" );
                }
            }
        }

        private static void DoJump()
        {
            foreach (GamePosition pos in _matchHint) {
                DisplayFruit fruit = FruitField.GetFruit(pos);
                    if (fruit != null) {
                        // Each hinted fruit gets its own random value between 0 and 0.3.
                        fruit.MovementController.Jump(Random.Range(0.0f, 0.3f));
                    } else
                    {
                        UnityEngine.Debug.LogError("tried to get element from pos " + pos + " but get null");
                    }
            }
        }

        public static void StopShowHint()
        {
            Reset();
        }

        private static void Reset()
        {
            _matchHint = null;
            _show = false;
            _currHintDelay = 0.0f;
            // Starting at JumpRate rather than zero makes the first jump come right after
            // HintDelay.
            _currJumpTime = JumpRate;
            _currBlinkTime = 0.0f;
            _blinkRate = GetRandomBlinkDelay();
        }

        private static float GetRandomBlinkDelay()
        {
            return Random.Range(1f, 5f);
        }
    }
}
