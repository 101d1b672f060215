namespace WinFormsAppXMLDocSpesa
{
    /// <summary>
    /// Cifratore dei dati: frmMain lo crea senza usarne alcun membro.
    /// </summary>
    public class DataEncryptor
    {
    }
}
