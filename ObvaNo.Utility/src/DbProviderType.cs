/*
 * Serializable choice of database provider, numbered from 1, so zero names nothing.
 */
using System;

namespace ObvaNo.Utility
{
    [Serializable]
    public enum DbProviderType
    {
        Sql = 1,
        Access = 2
    }
}
