namespace EvviDor
{
    /// <summary>
    /// The type of CGeneral.m_loRegistry; nothing uses a member of it.
    /// </summary>
    public class CRegistry
    {
    }
}
