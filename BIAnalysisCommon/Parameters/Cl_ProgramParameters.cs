/*
 * Typed, read-only access to program parameters. Each static property looks up
 * Cl_Common.Parameters by a Cl_ParameterName key on every access, with no caching. It converts the
 * stored object with Convert: ToBoolean for flags, ToString for text and ToInt32 for the timeout.
 */
namespace BIAnalysisCommon.Parameters
{
    using System;

    public class Cl_ProgramParameters
    {
        /// <summary>
        /// Stored in minutes and returned in seconds, so a stored 5 yields 300. A null stored value
        /// converts to 0.
        /// </summary>
        public static int Timeout
        {
            get
            {
                return Convert.ToInt32(Cl_Common.Parameters[Cl_ParameterName.cnsTimeout]) * 60;
            }
        }

        /// <summary>
        /// Convert.ToBoolean accepts a bool or the strings True and False in any letter case. A
        /// null stored value gives false, and any other text throws a FormatException.
        /// </summary>
        public static bool UseAvaliableWarehouseOnly
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsUseAvaliableWarehouseOnly]);
            }
        }

        public static bool ShowProductDescription
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsShowProductDescription]);
            }
        }

        public static bool ShowProductSymbol
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsShowProductSymbol]);
            }
        }

        /// <summary>
        /// Reads the cnsShowDeliverSymbol key, although the property name differs.
        /// </summary>
        public static bool ShowProductDeliverSymbol
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsShowDeliverSymbol]);
            }
        }

        public static bool ShowProductName
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsShowProductName]);
            }
        }

        public static bool UseAttributeDescription
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsUseAttributeDescription]);
            }
        }

        /// <summary>
        /// Read separately from Server and DataBase; nothing in this class combines them into a
        /// connection.
        /// </summary>
        public static bool UseDifferentServer
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsUseDifferentServer]);
            }
        }

        /// <summary>
        /// Convert.ToString turns a null stored value into an empty string.
        /// </summary>
        public static string Server
        {
            get
            {
                return Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsServer]);
            }
        }

        public static string DataBase
        {
            get
            {
                return Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsDatabase]);
            }
        }

        public static bool Authentication
        {
           get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsAuthentication]);
            }
        }

        public static string User
        {
            get
            {
                return Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsUser]);
            }
        }

        public static string Password
        {
            get
            {
                return Convert.ToString(Cl_Common.Parameters[Cl_ParameterName.cnsPassword]);
            }
        }

        public static bool UseBasicUnitOfMeasure
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsUseBasicUnitOfMeasure]);
            }
        }

        public static bool UsePostWindowFiltering
        {
            get
            {
                return Convert.ToBoolean(Cl_Common.Parameters[Cl_ParameterName.cnsUsePostWindowFiltering]);
            }
        }
    }
}
