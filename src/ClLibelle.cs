/*
 * Holds fixed French text used elsewhere in the program: the labels for the student filter and
 * sort choices, and the message pieces for the estimation, validation and send/save steps.
 */
namespace CylaNia
{
    internal class ClLibelle
    {
        public const string cstElevesInscritsSansNoFWB = "Elèves inscrits sans no FWB";
        public const string cstElevesInscritsSansNoFWBAvecRN = "Elèves inscrits sans no FWB et avec No RN";
        public const string cstElevesInscritsSansNoFWBSansRN= "Elèves inscrits sans no FWB et sans No RN";
        public const string cstElevesInscritsALL = "Elèves inscrits";
        public const string cstElevesALL = "Elèves inscrits ou sans inscription";
        public const string cstElevesTriAlphabétique = "Nom";
        public const string cstElevesTriNoEtudiant = "No étudiant";

        /// <summary>
        /// The step and question pieces are joined into one prompt. Every piece after the
        /// estimation step label begins with two line breaks, so each part starts a new paragraph.
        /// </summary>
        public const string cstEtapeEstimation = "Etape Estimation : ";
        public const string cstEtapeValidation = "\n\nEtape Validation : ";
        public const string cstEtapeEnvoiSauvegarde = "\n\nEtape Envoie/Sauvegarde : ";
        public const string cstQuestionAEstimer = "\n\nVoulez-vous estimer cette ligne ?";
        public const string cstQuestionAValiderNormal = "\n\nValidez-vous cette situation ?";
        public const string cstQuestionAValiderRNBis = "\n\nValidez-vous cette situation (RNBis) ?";
        public const string cstQuestionAEnvoyerSauverNormal = "\n\nVoulez-vous envoyer/sauver cet étudiant ?";
        public const string cstQuestionAEnvoyerSauverRNBIS = "\n\nVoulez-vous créer un RNbis pour cet étudiant ?";

    }
}
