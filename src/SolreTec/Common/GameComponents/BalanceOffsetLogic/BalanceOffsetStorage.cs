using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core.Model;

namespace SolreTec.Common.GameComponents.BalanceOffsetLogic
{
    /// <summary>
    /// Amounts by which a place's shown balance differs from the real one until an animation settles them
    /// (a win not counted up yet is a negative offset); their sum is kept in the model's offset field.
    /// </summary>
    public class BalanceOffsetStorage
    {
        private readonly DynamicModel _model;
        private readonly string _balanceOffsetField;
        private readonly Dictionary<(int place, EBalanceOffset type), long> _offsets = new Dictionary<(int, EBalanceOffset), long>();

        public BalanceOffsetStorage(DynamicModel model, string balanceOffsetField)
        {
            _model = model;
            _balanceOffsetField = balanceOffsetField;
        }

        public long GetBalanceOffset(EBalanceOffset type, int place) => _offsets.TryGetValue((place, type), out long offset) ? offset : 0;

        public void SetBalanceOffset(EBalanceOffset type, long value, int place)
        {
            _offsets[(place, type)] = value;
            _model.Set(_balanceOffsetField, _offsets.Values.Sum());
        }

        /// <summary>Adds to the offset; only in CommonUtils.BalanceOffsetMode unless always.</summary>
        public void ChangeBalanceOffset(EBalanceOffset type, long delta, int place, bool always = false)
        {
            if (CommonUtils.BalanceOffsetMode || always)
                SetBalanceOffset(type, GetBalanceOffset(type, place) + delta, place);
        }

        public void Reset(EBalanceOffset type, int place) => SetBalanceOffset(type, 0, place);

        public void ResetPlace(int place)
        {
            foreach (var key in _offsets.Keys.Where(k => k.place == place).ToList())
                _offsets[key] = 0;
            _model.Set(_balanceOffsetField, _offsets.Values.Sum());
        }
    }
}
