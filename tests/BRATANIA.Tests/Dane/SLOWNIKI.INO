<?xml version="1.0" encoding="utf-8"?>
<root xmlns="http://vulcan.edu.pl" Typ="Slowniki">
  <Ksiegi>
    <Pozycja DBID="1" Opis="Księga środków trwałych" />
    <Pozycja DBID="2" Opis="Księga pozostałych środków trwałych" />
  </Ksiegi>
  <Pomieszczenia>
    <Pozycja DBID="10" Opis="Sala 101" />
    <Pozycja DBID="11" Opis="Sala 102" />
  </Pomieszczenia>
  <Indeksy>
    <Pozycja DBID="KRZ" Opis="Krzesło" Nowa="false" />
    <Pozycja DBID="BIU" Opis="Biurko" Nowa="false" />
  </Indeksy>
  <Numeracja>
    <Numer DBID="1" Opis="Sprzęt" Licznik="7" Przyklad="S/000007/26">
      <Format Typ="7" Tekst="S" />
      <Format Typ="1" Tekst="" />
      <Format Typ="0" Tekst="" />
      <Format Typ="1" Tekst="" />
      <Format Typ="3" Tekst="" />
    </Numer>
  </Numeracja>
</root>
