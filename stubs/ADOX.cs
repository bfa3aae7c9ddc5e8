// Stand-in for the ADOX COM library of Windows, which is not on this machine: only the Catalog
// that Recherche_Envoi_SMS_EQ creates.
namespace ADOX
{
    public class Catalog
    {
    }
}
