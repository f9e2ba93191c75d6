/*
 * Categories that tag log output as error, debug, trace or SQL.
 */
namespace iutility{
    public enum LogCat { ERROR, DEBUG, TRACE, SQL }
}
