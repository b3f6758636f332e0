// Stand-in for the chip-card reader SDK's card data: what a read of the chip gives.
namespace RAR.IdCard.Sdk.Entities.HN212
{
    public class CardData
    {
        public Dg2File Dg2File { get; set; }
        public Dg13File Dg13File { get; set; }
        public bool VerifySOD { get; set; }
        public bool AaCaAuthen { get; set; }
    }

    /// <summary>
    /// The chip's face image as base64 JPEG, optionally with a "data:...," prefix.
    /// </summary>
    public class Dg2File
    {
        public string FaceImage { get; set; }
    }

    /// <summary>
    /// The holder's details; dates as the chip gives them, ddMMyyyy.
    /// </summary>
    public class Dg13File
    {
        public string DocumentNumber { get; set; }
        public string PreviousNumber { get; set; }
        public string Name { get; set; }
        public string DateOfBirth { get; set; }
        public string Sex { get; set; }
        public string Nationality { get; set; }
        public string Nation { get; set; }
        public string Religion { get; set; }
        public string Hometown { get; set; }
        public string Address { get; set; }
        public string Character { get; set; }
        public string IssueDate { get; set; }
        public string ExpiredDate { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string PartnerName { get; set; }
    }
}
