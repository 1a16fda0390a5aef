using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using CylaNia;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class SEPSRechercheEtudiantsV1PortTypeClient : ClientBase<SEPSRechercheEtudiantsV1PortType>, SEPSRechercheEtudiantsV1PortType
{
    public SEPSRechercheEtudiantsV1PortTypeClient()
    {
    }

    public SEPSRechercheEtudiantsV1PortTypeClient(string endpointConfigurationName)
        : base(endpointConfigurationName)
    {
    }

    public SEPSRechercheEtudiantsV1PortTypeClient(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public SEPSRechercheEtudiantsV1PortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public SEPSRechercheEtudiantsV1PortTypeClient(Binding binding, EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    lireEtudiantResponse SEPSRechercheEtudiantsV1PortType.lireEtudiant(lireEtudiantRequest request)
    {
        return base.Channel.lireEtudiant(request);
    }

    public LireEtudiantReponseType lireEtudiant(ref string requestId, LireEtudiantRequeteType lireEtudiant1)
    {
        lireEtudiantRequest inValue = new lireEtudiantRequest();
        inValue.requestId = requestId;
        inValue.lireEtudiant = lireEtudiant1;
        lireEtudiantResponse retVal = ((SEPSRechercheEtudiantsV1PortType)(this)).lireEtudiant(inValue);
        requestId = retVal.requestId;
        return retVal.lireEtudiantReponse;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    Task<lireEtudiantResponse> SEPSRechercheEtudiantsV1PortType.lireEtudiantAsync(lireEtudiantRequest request)
    {
        return base.Channel.lireEtudiantAsync(request);
    }

    public Task<lireEtudiantResponse> lireEtudiantAsync(string requestId, LireEtudiantRequeteType lireEtudiant)
    {
        lireEtudiantRequest inValue = new lireEtudiantRequest();
        inValue.requestId = requestId;
        inValue.lireEtudiant = lireEtudiant;
        return ((SEPSRechercheEtudiantsV1PortType)(this)).lireEtudiantAsync(inValue);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    rechercherEtudiantsResponse SEPSRechercheEtudiantsV1PortType.rechercherEtudiants(rechercherEtudiantsRequest request)
    {
        return base.Channel.rechercherEtudiants(request);
    }

    public RechercherEtudiantsReponseType rechercherEtudiants(ref string requestId, RechercherEtudiantsRequeteType rechercherEtudiants1)
    {
        rechercherEtudiantsRequest inValue = new rechercherEtudiantsRequest();
        inValue.requestId = requestId;
        inValue.rechercherEtudiants = rechercherEtudiants1;
        rechercherEtudiantsResponse retVal = ((SEPSRechercheEtudiantsV1PortType)(this)).rechercherEtudiants(inValue);
        requestId = retVal.requestId;
        return retVal.rechercherEtudiantsReponse;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    Task<rechercherEtudiantsResponse> SEPSRechercheEtudiantsV1PortType.rechercherEtudiantsAsync(rechercherEtudiantsRequest request)
    {
        return base.Channel.rechercherEtudiantsAsync(request);
    }

    public Task<rechercherEtudiantsResponse> rechercherEtudiantsAsync(string requestId, RechercherEtudiantsRequeteType rechercherEtudiants)
    {
        rechercherEtudiantsRequest inValue = new rechercherEtudiantsRequest();
        inValue.requestId = requestId;
        inValue.rechercherEtudiants = rechercherEtudiants;
        return ((SEPSRechercheEtudiantsV1PortType)(this)).rechercherEtudiantsAsync(inValue);
    }
}
