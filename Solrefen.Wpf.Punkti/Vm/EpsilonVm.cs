/*
 * Exposes the three values of an Epsilon model as nullable properties. Each setter writes through
 * to Model and then raises OnDataChanged.
 */
using System;
using Solrefen.Punkti.Engine.Model;

namespace Solrefen.Wpf.Punkti.Vm {
    public sealed class EpsilonVm {
        public Epsilon Model { get; } = new Epsilon();

        public event Action OnDataChanged;

        public decimal? EpsilonX {
            get { return Model.EpsilonX; }
            set {
                // A null from the binding, such as a cleared field, is stored as
                // Epsilon.DefaultEpsilonX.
                Model.EpsilonX = value ?? Epsilon.DefaultEpsilonX;
                // Raised on every set, even when the value is unchanged.
                RefreshDataChanged();
            }
        }

        public decimal? EpsilonY {
            get { return Model.EpsilonY; }
            set {
                Model.EpsilonY = value ?? Epsilon.DefaultEpsilonY;
                RefreshDataChanged();
            }
        }

        public decimal? EpsilonZ {
            get { return Model.EpsilonZ; }
            set {
                Model.EpsilonZ = value ?? Epsilon.DefaultEpsilonZ;
                RefreshDataChanged();
            }
        }

        private void RefreshDataChanged() { OnDataChanged?.Invoke(); }
    }
}
