/*
 * Holds one string, ValueDbSiteList, shared by the whole application, behind a lazily created
 * singleton.
 */
using System;

namespace HydroServer
{
    public sealed class wrapperSingleton_flags
    {
        private static volatile wrapperSingleton_flags instance = null;
        private static object padlock = new Object();

        private static string valueDbSiteList;

        wrapperSingleton_flags()
        {

        }
        /// <summary>
        /// Instance is created once under a double-checked lock on padlock. ValueDbSiteList is
        /// static, so it is read and written directly, without the instance or the lock.
        /// </summary>
        public static wrapperSingleton_flags Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new wrapperSingleton_flags();
                        }
                    }
                }
                return instance;
            }
        }
        public static string ValueDbSiteList
        {
            get { return valueDbSiteList; }
            set { valueDbSiteList = value; }
        }
    }
}
