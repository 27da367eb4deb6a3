/*
 * Holds nine independent on/off options as a mutable data object, with no logic beyond storing and
 * returning them. Either create it empty, which leaves every option false, and set properties one
 * by one, or pass all nine values positionally to the second constructor. No option depends on
 * another here; any combined meaning is decided by whatever code reads them.
 */
namespace TaldaLia.Revit.SmartDimensions.Forms {

    public class WallDimesioningSerializationInfo {
        /// <summary>
        /// Every field starts false, so an instance made with the parameterless constructor reports
        /// all options as off.
        /// </summary>
        private bool _onlyOnWall = false;
        private bool _onHostedElements = false;
        private bool _onJoinedWalls = false;
        private bool _centerline = false;
        private bool _grids = false;
        private bool _separateDimensions = false;
        private bool _removeGridsDuplicate = false;
        private bool _selectDimension = false;
        private bool _joinGridDimension = false;

        /// <summary>
        /// Leaves each field at its false initializer, which lets callers create the object first
        /// and assign properties afterward.
        /// </summary>
        public WallDimesioningSerializationInfo() { }

        /// <summary>
        /// Every parameter is a bool matched by position, so swapping two arguments still compiles;
        /// the order follows the field order above.
        /// </summary>
        public WallDimesioningSerializationInfo (
            bool onlyOnWall, 
            bool onHostedElements,
            bool onJoinedWalls,
            bool centerline,
           bool grids,
           bool separateDimensions,
           bool removeGridsDuplicate,
           bool selectDimension,
           bool joinGridDimension
            ) {
            _onlyOnWall = onlyOnWall;
            _onHostedElements = onHostedElements;
            _onJoinedWalls = onJoinedWalls;
            _centerline = centerline;
            _grids = grids;
            _separateDimensions = separateDimensions;
            _removeGridsDuplicate = removeGridsDuplicate;
            _selectDimension = selectDimension;
            _joinGridDimension = joinGridDimension;

        }
        /// <summary>
        /// Each property reads and writes its backing field directly, with no validation or change
        /// notification, so setting one never alters another.
        /// </summary>
        public bool OnlyOnWall { 
            get => _onlyOnWall; 
            set => _onlyOnWall = value; 
        }

        public bool OnHostedElements { 
            get => _onHostedElements;
            set => _onHostedElements = value; 
        }

        public bool OnJoinedWalls { 
            get => _onJoinedWalls;
            set => _onJoinedWalls = value; 
        }

        public bool Centerline {
            get => _centerline;
            set => _centerline = value;
        }

        public bool Grids {
            get => _grids;
            set => _grids = value;
        }

        public bool SeparateDimensions {
            get => _separateDimensions;
            set => _separateDimensions = value;
        }

        public bool RemoveGridsDuplicate {
            get => _removeGridsDuplicate;
            set => _removeGridsDuplicate = value;
        }

        public bool SelectDimension {
            get => _selectDimension;
            set => _selectDimension = value;
        }

        public bool JoinGridDimension {
            get => _joinGridDimension;
            set => _joinGridDimension = value;
        }

    }
}
