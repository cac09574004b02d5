/*
 * Holds plain integer constants with no behavior: a numbered set of CLI_ operation codes and two
 * length values. Unlike its neighbors, this class is not static and has no resource lookup, so
 * none of these values has text resolved here.
 */
namespace SevenUtilidades
{
    public class ConstantesDBLINK
    {
        public const int CLI_CONECTA = 0;
        public const int CLI_LOGIN_DB = 1;
        public const int CLI_CONECTAR_DB = 2;
        public const int CLI_OPEN = 3;
        public const int CLI_START = 4;
        /// <summary>
        /// No constant takes the value 5; the numbering jumps from 4 to 6.
        /// </summary>
        public const int CLI_READ_DIRECTO = 6;
        public const int CLI_READ_DIR_LOCK = 7;
        public const int CLI_PROXIMO_REGISTRO = 8;
        public const int CLI_ANTERIOR_REGISTRO = 9;
        public const int CLI_LOCK_THIS = 10;
        public const int CLI_UNLOCK_THIS = 11;
        public const int CLI_INSERT = 12;
        public const int CLI_UPDATE = 13;
        public const int CLI_DELETE = 14;
        public const int CLI_CLOSE = 15;
        public const int CLI_DESCONECTAR_DB = 16;
        public const int CLI_LOGOUT = 17;
        public const int CLI_VERIFICAR_THIS = 18;
        public const int CLI_BORRAR_TABLA = 19;
        public const int CLI_CREAR_TABLA = 20;
        public const int CLI_BEGIN = 21;
        public const int CLI_ROLLBACK = 22;
        public const int CLI_COMMIT = 23;
        public const int CLI_EJECUTAR_SENTENCIA = 24;
        public const int CLI_PING = 25;
        public const int CLI_ABRO_CONEXION_TXN = 26;
        public const int CLI_CIERRO_CONEXION_TXN = 27;
        public const int CLI_CREAR_BASE_DATOS = 28;
        public const int CLI_PRIMER_CLAVE = 29;
        public const int CLI_VALOR_CLAVE = 30;
        public const int CLI_SETEAR_LOG_SERVIDOR = 31;
        public const int CLI_GET_LOG_SERVIDOR = 32;
        /// <summary>
        /// These two are lengths, not operation codes, and their numbers overlap the CLI_ range (25
        /// also equals CLI_PING), so the two groups must not be mixed when comparing values.
        /// </summary>
        public const int LARGO_DESCRIPCION_COBOL = 240;
        public const int LARGO_BUFFER_DAR_VERSION = 25;
    }
}
