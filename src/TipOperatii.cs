namespace BravaZo
{
    /// <summary>
    /// What a button or form is about to do; kept in Control.Tag and read back with (TipOperatii)x.Tag.
    /// </summary>
    public enum TipOperatii
    {
        Adauga,
        Modifica,
        Cauta,
        Renunta,
        Imbina
    }

    /// <summary>
    /// The tab the Preferinte form opens on.
    /// </summary>
    public enum TabPreferinte
    {
        Implicit,
        Instante,
        ReprezentantiSJAN
    }

    /// <summary>
    /// The two letterhead images kept in the preferences: header (antet) and footer (subsol).
    /// </summary>
    public enum Imagine
    {
        antet,
        subsol
    }

    /// <summary>
    /// The document a dashed list is written for (DocxUtilities.ListToDashedList).
    /// </summary>
    public enum TipDocument
    {
        PublicatieDeVanzareBunuriMobile,
        ContractService,
        AmendamentServices
    }
}
