using org.ElvoMex.Core;

namespace SolreTec.Common.Tools.Indexing
{
    /// <summary>
    /// A binder for one player's place: setting another Index unbinds the old place and binds
    /// the new one; destroying it unbinds.
    /// </summary>
    public abstract class AIndexedBinder : Binder, IIndexed
    {
        private int _index = -1;

        protected AIndexedBinder() => AddDestroy(() =>
        {
            if (_index >= 0) Unbind();
        });

        public int Index
        {
            get => _index;
            set
            {
                if (_index == value) return;
                if (_index >= 0) Unbind();
                _index = value;
                Bind();
            }
        }

        protected virtual void Bind()
        {
        }

        protected virtual void Unbind()
        {
        }
    }
}
