using System.Collections.Generic;

namespace Assets.Scripts.GameLogic.Selectores
{
    /// <summary>
    /// Selects exactly two cells for a swap. Success is true only when two cells are selected.
    /// </summary>
    public class MultiSelector : Selector
    {
        /// <summary>
        /// Список выделенных клеток.
        /// </summary>
        private List<GamePosition> _selectedArray = new List<GamePosition>();

        public MultiSelector() {
            MinCount = 2;
            MaxCount = 2;
            // Skip is the mode used when the same cell is chosen twice. That case is handled by
            // the base Selector.
            TwiceMode = TwiceModeEnum.Skip;
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Сбрасываем выделение.
        /// </summary>
        /// <returns>void</returns>
        public override void Clear()
        {
             // The local list is cleared before the base reset, so GetCount is already 0 when the
             // base runs.
             _selectedArray.Clear();
            base.Clear();
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Получение количества выбранных элементов.
        /// </summary>
        /// <returns>Количество уже выбранных элементов.</returns>
        public override int GetCount()
        {
            return _selectedArray.Count;
        }

        /// -------------------------------------------------------------
        /// <summary>
        /// Достигнуты ли лимиты по минимальному и максимальному выделению.
        /// </summary>
        /// <returns>True, если лимиты достигнуты, и False, если нет.</returns>
        public override bool Success()
        {
            int count = GetCount();
            return count >= MinCount && count <= MaxCount;
        }

        protected override void AddElementInternal( GamePosition selectionElement ) {
            _selectedArray.Add( selectionElement );
        }

        protected override void RemoveElementInternal( int index ) {
            // The index must be in range. RemoveAt shifts the later entries down by one.
            _selectedArray.RemoveAt( index );
        }

        protected override GamePosition GetSelectedElementInternal( int index ) {
            return _selectedArray[index];
        }
    }
}
