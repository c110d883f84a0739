using System;



namespace Multimedia

{
    #region Public Class TimerStartException

    #region Declaraion

    /// <summary>

    /// TimerStartException defines the timer start exception.

    /// </summary>    

    #endregion

    public class TimerStartException : System.ApplicationException

    {

        /// <summary>
        /// Carries only a message; no inner exception or other details reach the base class.
        /// </summary>
        public TimerStartException(string message) : base(message)

        {

        }

    }

    #endregion

}
