namespace com.renterix.security
{
    /// <summary>
    /// Clase que contiene los tiempos de precisión de un token.
    /// </summary>
    public class Accuracy
    {
        /// <summary>
        /// Atributo seconds
        /// </summary>
        public int Seconds
        {
            // Seconds, millis and micros are held separately, exactly as given, and each defaults
            // to 0. Nothing here combines them into a single time span.
            get { return this.seconds; }
            set { this.seconds = value; }
        }

        /// <summary>
        /// Atributo millis
        /// </summary>
        public int Millis
        {
            get { return this.millis; }
            set { this.millis = value; }
        }

        /// <summary>
        /// Atributo micros
        /// </summary>
        public int Micros
        {
            get { return this.micros; }
            set { this.micros = value; }
        }

        //Variables privadas
        private int seconds;
        private int millis;
        private int micros;
    }
}
