namespace WindowsFormsApp2
{
    // versione della barriera: modo di invio dei dati dei raggi
    public enum versioni
    {
        SL,             // "485 MB", mappa a bit dei raggi
        FL1,
        FL4,
        FL10,
        NOVA = SL       // la mappa a bit porta due nomi: sono la stessa versione
    }

    // modalità del programma verso la barriera
    public enum modalita
    {
        MASTER,         // il PC interroga la barriera
        SLAVE           // la barriera invia da sola
    }
}
