namespace Cylaza.Mediware.CAS.Domain
{
    public class HospitalSettingsDto
    {
        // The web path under which patient photos are served, as PatientPhoto\<file>.
        public string WebImagePath { get; set; }
    }
}
