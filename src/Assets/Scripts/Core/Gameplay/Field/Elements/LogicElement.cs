/*
 * Base for field elements: it holds an element's type and board position, and subclasses supply
 * the name, creation and destruction behaviour. Position is read as a copy and changed only
 * through SetPosition.
 */
using Assets.Scripts.Interfaces;


namespace Assets.Scripts.Core.Gameplay.Field.Elements
{
    public abstract class LogicElement : IElement
    {
        #region Nested type: SimpleEvent

        public delegate void SimpleEvent(LogicElement sender);

        #endregion

        protected ElementType elementType;
        private GamePosition _gamePosition = GamePosition.Empty;

        public int BaseCost = 1;

        /// <summary>
        /// Clear is virtual and runs here before any derived constructor body, so an override must
        /// not depend on fields a subclass sets in its own constructor.
        /// </summary>
        protected LogicElement(ElementType type) {
            Clear();
            elementType = type;
        }

        #region IElement Members

        public GamePosition Position {
            // Returns a copy, so changing the returned position does not move the element.
            get { return _gamePosition.CreateCopy(); }
        }

        public ElementType ElementType {
            get { return elementType; }
        }

        public virtual void Clear() {
            _gamePosition = GamePosition.Empty;
        }

        public virtual void SetPosition(GamePosition pos) {
            // Assign copies the new values into the existing position object, and the copy is
            // skipped when the positions are already equal.
            if (!_gamePosition.Equals(pos)) {
                _gamePosition.Assign(pos);
            }
        }

        public virtual string GetName() {
            return "BaseElement";
        }

        public virtual string GetDefaultName() {
            return GetName();
        }

        #endregion

        public override string ToString() {
            // For the base name this yields "BaseElement:" followed by the element type and then
            // the position text.
            return GetName() + ":" + ElementType + _gamePosition;
        }

        public abstract LogicElement CreateInstance();
        public abstract void DestroyElement();

        public virtual bool CanBeDestroyed() {
            UnityEngine.Debug.Log("CanBeDestroyed in Element");

            return true;
        }

        /// <summary>
        /// Compares only ElementType, so two elements of the same type count as similar whatever
        /// else differs.
        /// </summary>
        public virtual bool IsSimilar(LogicFruit other) {
            return ElementType.Equals(other.ElementType);
        }
    }
}
