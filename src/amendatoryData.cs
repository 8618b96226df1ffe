/*
 * Carries correction values for left, right and front sensors and for vehicle dimensions, as a
 * plain holder with no calculation of its own. The sensor width, height and front corrections and
 * the three sensor angles are doubles, while the six vehicle compensation values are ints. All of
 * them start at zero, and no range, sign or unit is enforced here.
 */
namespace configIni
{
    public class amendatoryData
    {
        private double leftwidthamendatory;
        private double leftheightamendatory;
        private double rightwidthamendatory;
        private double rightheightamendatory;
        private double frontamendatory;
        /// <summary>
        /// These compensation fields are ints, so assigning a double needs an explicit cast. A cast
        /// truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
        /// </summary>
        private int vehiclewidthcompensation;
        private int vehicleheightcompensation;
        private int vehiclelengthcompensation;
        private int vehiclelbheightcompensation;
        private int vehicleqylengthcompensation;
        private int vehiclehclengthcompensation;
        /// <summary>
        /// The angle fields carry no unit here; whether they hold degrees or radians is fixed by
        /// the code that reads them.
        /// </summary>
        private double leftSensorAngle;
        private double rightSensorAngle;
        private double frontSensorAngle;

        public double Leftwidthamendatory
        {
            get { return leftwidthamendatory; }
            set { leftwidthamendatory = value; }
        }
        public double Leftheightamendatory
        {
            get { return leftheightamendatory; }
            set { leftheightamendatory = value; }
        }
        public double Rightwidthamendatory
        {
            get { return rightwidthamendatory; }
            set { rightwidthamendatory = value; }
        }
        public double Rightheightamendatory
        {
            get { return rightheightamendatory; }
            set { rightheightamendatory = value; }
        }
        public double Frontamendatory
        {
            get { return frontamendatory; }
            set { frontamendatory = value; }
        }
        public int Vehiclewidthcompensation
        {
            get { return vehiclewidthcompensation; }
            set { vehiclewidthcompensation = value; }
        }
        public int Vehicleheightcompensation
        {
            get { return vehicleheightcompensation; }
            set { vehicleheightcompensation = value; }
        }
        public int Vehiclelengthcompensation
        {
            get { return vehiclelengthcompensation; }
            set { vehiclelengthcompensation = value; }
        }
        public int Vehiclelbheightcompensation
        {
            get { return vehiclelbheightcompensation; }
            set { vehiclelbheightcompensation = value; }
        }
        public int Vehicleqylengthcompensation
        {
            get { return vehicleqylengthcompensation; }
            set { vehicleqylengthcompensation = value; }
        }
        public int Vehiclehclengthcompensation
        {
            get { return vehiclehclengthcompensation; }
            set { vehiclehclengthcompensation = value; }
        }
        public double LeftSensorAngle { get => leftSensorAngle; set => leftSensorAngle = value; }
        public double RightSensorAngle { get => rightSensorAngle; set => rightSensorAngle = value; }
        public double FrontSensorAngle { get => frontSensorAngle; set => frontSensorAngle = value; }
    }
}
