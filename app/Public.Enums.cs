/*
 * Defines shared enums for editing state, notification kinds, password strength grades, permission
 * codes and the choice of server.
 */
namespace sam3_api;

public enum e_estado
{
    e_estado_none,
    e_estado_consulta,
    e_estado_crear,
    e_estado_modificar,
    e_estado_anular
}

public enum e_notiftype { Info, Success, Warning, Error }

public enum e_passwordscore { NoValido, Debil, Aceptable, Fuerte, MuyFuerte }

public enum e_permiso
{
    /// <summary>
    /// Permission values are set explicitly and start at 2, so casts depend on these numbers.
    /// </summary>
    e_perm_ejec = 2,
    e_perm_cons = 3,
    e_perm_mod = 4,
    e_perm_crear = 5,
    e_perm_print = 6,
    e_perm_mant = 7,
}

public enum e_servidor
{
    local = 1,
    central = 2,
}
