/*
 * Keeps application-wide DataTables of active variables and methods, plus a list of doubles, in
 * static fields reached through static properties, with a lazily created singleton instance built
 * the same way as in wrapperSingleton_flags.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace HydroServer
{
    public sealed class wrapperSingleton_varVoc
    {
        private static volatile wrapperSingleton_varVoc instance = null;
        private static object padlock = new Object();

        private static DataTable activeVariables;

        private static DataTable activeMethods;
        private static DataTable methodsForDB;

        /// <summary>
        /// The list is created once when the type loads. Active has no setter, so every caller
        /// receives this same list and changes it in place.
        /// </summary>
        private static List<Double> active = new List<Double>();

        wrapperSingleton_varVoc()
        {

        }
        /// <summary>
        /// The DataTable properties start null and stay null until some caller assigns them; the
        /// setters take no lock.
        /// </summary>
        public static DataTable ActiveMethods
        {
            get { return activeMethods; }
            set { activeMethods = value; }
        }

        public static DataTable MethodsForDB
        {
            get { return methodsForDB; }
            set { methodsForDB = value; }
        }

        public static DataTable ActiveVariables
        {
            get { return activeVariables; }
            set { activeVariables = value; }
        }


        public static wrapperSingleton_varVoc Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new wrapperSingleton_varVoc();
                        }
                    }
                }
                return instance;
            }
        }

        public static List<Double> Active
        {
            get { return active; }
        }
    }
}
